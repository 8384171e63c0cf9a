/*
 * Defines a monster weapon through its constructor alone: it loads the shared slot sprite and a
 * psy-hit sound and sets damage, range, magazine, weight and wear.
 */
using System;
using UnityEngine;

public class ControlerArm : ConstructorWeapon
{
	public ControlerArm() {
		NameSubject		   = "Рука контролера";
		TextureSubject		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CartridgesImage		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		AudioFire			= Resources.Load("Sound/monsters/controller_psy_hit_l") as AudioClip;
		AudioSlot			= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		
		Damage				= 20;
		Range				= 2;
        // Uses TypeWeapon.Control with Range 2, where the other monster weapons use Gun with Range
        // 0.
        Type_Weapon			= ItemData.TypeWeapon.Control;
        CartridgeInMagazineFull = 1000000; 
        Cartridge 				= CartridgeInMagazineFull;

        WeightSubject 		= 0f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0;
	}
}
