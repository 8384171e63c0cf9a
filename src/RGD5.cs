/*
 * Defines a hand grenade item using weapon fields. Compared with F1, it trades damage (30 against
 * 38) for range (2 against 1) and weight (0.3 against 0.5).
 */
using UnityEngine;

public class RGD5 : ConstructorGrenade {
	public RGD5 () {
		NameSubject = "РГД-5";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/RGD5");
		FireButton=(Texture2D) Resources.Load ("Sprites/Weapon/RGD5");
		// The cartridge image is the blank slot sprite, as with the other grenades.
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/OtherSprite/Slot128");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/mine_on");
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/rgd5_explode");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/mine_on");
		CostSubject = 250;
		DescriptionSubject = "Ручная противопехотная наступательная граната. Наносит повреждения одновременно всем персонажам, находящемся в точке.";
		Damage=30;
		Range=2;
		// One charge per magazine.
		CartridgeInMagazineFull = 1;
		// Taking the value after the line above makes the grenade start with 1. Reversing the
		// order would copy the default.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		WeightSubject = 0.3f;
		TypeSubj=TypeSubject.Grenade;
		Wear = 0.3f;
	}
}
