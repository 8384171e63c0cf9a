/*
 * Defines a sawn-off shotgun item with a two-round magazine, the only weapon here of kind Weapon
 * rather than Gun.
 */
using UnityEngine;

public class Obres : ConstructorWeapon {
	public Obres () {
		NameSubject = "Обрез";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/obrez");
		FireButton =(Texture2D) Resources.Load ("Sprites/Weapon/obrezFire");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/12x70drob");
		// This file swaps the roles: the single-round reload sound goes into AudioSlot and the
		// full reload into AudioReload.
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/toz34_shoot");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/toz34_reload_one");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/toz34_reload");
		CostSubject = 400;
		// Same text as Cartridge12x70's name, including the Cyrillic х.
		CartridgeType = "12х70 дробь";
		// Concatenation reads CartridgeType now, so this line has to stay below it.
		DescriptionSubject = "Обрез старого ружъя с горизонтальным расположением стволов. Значительно компактней и легче новой двустволки, но эффективен только в ближнем бою. Один из самых распространённых видов оружия у новичков. Патроны: "+CartridgeType;
		// Damage 11 is the highest of these weapons, but Range is 1 against 2 for the pistols.
		Damage = 11;
		Range = 1;
		Type_Weapon = TypeWeapon.Weapon;
		CartridgeInMagazineFull = 2;
		// Starts loaded with both rounds, because the full size is set first.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		WeightSubject = 2;
		TypeSubj = TypeSubject.Weapon;
		Wear = 0.3f;
		PossibilityOfInstallation=false;
	}
}
