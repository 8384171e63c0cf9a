/*
 * Configures a monster weapon in its constructor: the slot sprite for icon and ammo image, an
 * attack sound, damage 11, Range 0, and no weight or wear.
 */
using System;
using UnityEngine;

public class DogFangWeapon : ConstructorWeapon
{
	public DogFangWeapon() {
		NameSubject		   = "Клыки собаки";
		TextureSubject		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CartridgesImage		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		AudioFire			= Resources.Load("Sound/monsters/bdog_attack_1") as AudioClip;
		AudioSlot			= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		
		Damage				= 11;
		Range				= 0;
        Type_Weapon			= ItemData.TypeWeapon.Gun;
        CartridgeInMagazineFull = 1000000; 
        // Must follow the line above; if it were assigned earlier, Cartridge would keep its prior
        // value instead of 1000000.
        Cartridge 				= CartridgeInMagazineFull;

        WeightSubject 		= 0f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0;
	}
}
