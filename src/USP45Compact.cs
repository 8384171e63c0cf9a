/*
 * Defines a compact .45 pistol item. It carries the largest .45 magazine here (8) and the lowest
 * wear (0.1) among the pistols, at the top pistol cost of 1500.
 */
using UnityEngine;

public class USP45Compact : ConstructorWeapon {
	public USP45Compact () {
		// This display name is plain text; nothing in this file reads it.
		NameSubject = "H&K USP.45 Compact";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/udp-compact");
		FireButton =(Texture2D) Resources.Load ("Sprites/Weapon/pmFire");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/45ACP");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/usp_draw");
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/usp_shoot");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/usp_reload");
		CostSubject = 1500;
		// Must match Cartridge45ACP's NameSubject.
		CartridgeType = ".45 АСР";
		// Builds on CartridgeType, so the two assignments must keep this order to end the text
		// with ".45 АСР".
		DescriptionSubject = "Солидный ствол. Немецкое качество и надёжность. Компактное оружие ближнего боя. Пользуется особой популярностью среди ветеранов Зоны. Патроны: "+CartridgeType;
		Damage = 8;
		Range = 2;
		Type_Weapon = TypeWeapon.Gun;
		CartridgeInMagazineFull = 8;
		// Starts with a full magazine of 8, set by the line above.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		// It is 0.7, lighter than the 1.1 of the other .45 pistols.
		WeightSubject = 0.7f;
		TypeSubj = TypeSubject.Weapon;
		Wear = 0.1f;
		PossibilityOfInstallation=false;
	}
}
