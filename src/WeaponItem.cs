/*
 * Defines the basic 9x18 pistol item. It is the cheapest weapon here at 250, with damage 7, range
 * 2 and an 8-round magazine.
 */
using UnityEngine;

public class WeaponItem : ConstructorWeapon {
	public WeaponItem () {
		NameSubject = "ПМ";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/pm");
		FireButton =(Texture2D) Resources.Load ("Sprites/Weapon/pmFire");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/9x18");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/pm_draw");
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/pm_shoot");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/pm_reload");
		CostSubject = 250;
		// Matches Cartridge9x18's name, with the Cyrillic х.
		CartridgeType ="9х18 мм";
		// Concatenation reads CartridgeType at this point. Moving the assignment below would leave
		// the round name out of the text.
		DescriptionSubject = "Старый пистолет советского производства, наиболее распространённый в зоне. Достаточно надёжный и дешёвый, отличается невысокой ёмкостью магазина при недостаточной мощности и неудовлетворительной кучности патрона. Основное оружие сталкера-новичка. Патроны: "+CartridgeType;
		Damage = 7;
		Range = 2;
		Type_Weapon = TypeWeapon.Gun;
		CartridgeInMagazineFull = 8;
		// Starts loaded with 8 rounds, taken from the full size set just above.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		WeightSubject = 0.7f;
		TypeSubj = TypeSubject.Weapon;
		Wear = 0.2f;
		// As in every weapon here, this is false.
		PossibilityOfInstallation=false;
	}
}
