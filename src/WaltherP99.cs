/*
 * Defines a 9x19 pistol item with the largest magazine of the weapons here, 16 rounds, at a
 * mid-range cost of 900.
 */
using UnityEngine;

public class WaltherP99 : ConstructorWeapon {
	public WaltherP99 () {
		NameSubject = "Walther P99";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/WaltherP99");
		FireButton =(Texture2D) Resources.Load ("Sprites/Weapon/pmFire");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/9x19zmo");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/walther_draw");
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/t_walther_shot");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/walther_reload");
		CostSubject = 900;
		// Same text as Cartridge9x19's name, with the Cyrillic х.
		CartridgeType ="9х19 мм";
		// The description appends CartridgeType as it is at this moment, so the assignment above
		// has to come first.
		DescriptionSubject = "Отличный пистолет немецкого производства, отличающийся надёжностью, ёмким магазином и хорошей точностью боя. Патроны: "+CartridgeType;
		Damage = 7;
		Range = 2;
		Type_Weapon = TypeWeapon.Gun;
		// The magazine holds 16 rounds, twice the 8 of WeaponItem and USP45Compact.
		CartridgeInMagazineFull = 16;
		// Copies 16 into the current count, so the pistol starts fully loaded.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		WeightSubject = 0.75f;
		TypeSubj = TypeSubject.Weapon;
		Wear = 0.2f;
		PossibilityOfInstallation=false;
	}
}
