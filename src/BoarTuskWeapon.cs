/*
 * Sets up a monster weapon entirely in its constructor: the shared slot sprite for icon and ammo
 * image, a monster attack sound, fixed damage, and zero weight and wear.
 */
using System;
using UnityEngine;

public class BoarTuskWeapon : ConstructorWeapon
{
	public BoarTuskWeapon() {
		NameSubject		   = "Клыки кабана";
		TextureSubject		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CartridgesImage		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		AudioFire			= Resources.Load("Sound/monsters/boar_aggressive_1") as AudioClip;
		AudioSlot			= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		
		Damage				= 14;
		Range				= 0;
        Type_Weapon			= ItemData.TypeWeapon.Gun;
        // Cartridge copies this value on the next line, so the magazine starts full.
        CartridgeInMagazineFull = 1000000; 
        Cartridge 				= CartridgeInMagazineFull; 

        WeightSubject 		= 0f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0;
	}
}
