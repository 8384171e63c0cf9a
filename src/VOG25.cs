/*
 * Defines an underbarrel grenade item using weapon fields. It has the longest range of these
 * grenades at 4, and among them only this one sets TypeGren.
 */
using UnityEngine;

public class VOG25 : ConstructorGrenade {
	public VOG25 () {
		NameSubject = "ВОГ 25";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/vog25");
		// Uses the F1 sprite for the fire button rather than its own vog25 sprite.
		FireButton =(Texture2D) Resources.Load ("Sprites/Weapon/F1");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/OtherSprite/Slot128");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/mine_on");
		// Shares its explosion sound with F1.
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/f1_explode");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/mine_on");
		CostSubject = 300;
		DescriptionSubject = "Осколочный боеприпас для подствольного гранатомета ''Костер'' или ''Бульдог''. Наносит повреждения одновременно всем персонажам, находящемся в точке.";
		Damage=30;  
		Range=4;
		CartridgeInMagazineFull = 1;
		// The grenade starts with its single charge, copied after the full size is set.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		WeightSubject = 0.2f;
		TypeSubj = TypeSubject.Grenade;
		Wear = 0.3f;
		// F1 and RGD5 leave TypeGren unassigned here.
		TypeGren = TypeGrenade.USSR;
	}
}
