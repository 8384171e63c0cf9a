/*
 * Defines a hand grenade by reusing the weapon fields for damage, range, magazine, automatic fire
 * and wear.
 */
using UnityEngine;

public class F1 : ConstructorGrenade {
	public F1 () {
		NameSubject = "Ф1";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/F1");
		FireButton=(Texture2D) Resources.Load ("Sprites/Weapon/F1");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/OtherSprite/Slot128");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/mine_on");
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/f1_explode");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/mine_on");
		CostSubject = 300;
		DescriptionSubject = "Ручная противопехотная оборонительная граната. Наносит повреждения одновременно всем персонажам, находящемся в точке.";
		// Damage 38 at Range 1, against 30 at Range 2 for RGD5.
		Damage=38;
		Range=1;
		// The magazine holds a single charge.
		CartridgeInMagazineFull = 1;
		// Copies the full size after it is set, so the grenade starts loaded with 1. Swapping the
		// two lines would copy the earlier value instead.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		WeightSubject = 0.5f;
		TypeSubj=TypeSubject.Grenade;
		Wear = 0.3f;
	}
}
