/*
 * Sets up a monster weapon by constructor with the shared slot sprite, a flesh sound, Range 0, and
 * zero weight and wear.
 */
using System;
using UnityEngine;

public class WeaFlesh : ConstructorWeapon
{
	public WeaFlesh() {
		NameSubject		   = "Копыто плоти";
		TextureSubject		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CartridgesImage		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		AudioFire			= Resources.Load("Sound/monsters/flesh_panic_1") as AudioClip;
		AudioSlot			= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		
		Damage				= 9;
		Range				= 0;
        Type_Weapon			= ItemData.TypeWeapon.Gun;
        // At 2000000 this is twice the other monster weapons' magazines; Cartridge copies it on
        // the next line.
        CartridgeInMagazineFull = 2000000; 
        Cartridge 				= CartridgeInMagazineFull;

        WeightSubject 		= 0f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0;
	}
}
