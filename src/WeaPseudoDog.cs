/*
 * Configures a monster weapon in its constructor: the slot sprite for icon and ammo image, an
 * attack sound, damage 16, Range 0, and zero weight and wear.
 */
using System;
using UnityEngine;

public class WeaPseudoDog : ConstructorWeapon
{
	public WeaPseudoDog() {
		NameSubject		   = "Клыки и когти псевдособаки";
		TextureSubject		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CartridgesImage		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		AudioFire			= Resources.Load("Sound/monsters/pdog_attack_hit_0") as AudioClip;
		AudioSlot			= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		
		Damage				= 16;
		Range				= 0;
        Type_Weapon			= ItemData.TypeWeapon.Gun;
        CartridgeInMagazineFull = 1000000; 
        // Set after the magazine size so it takes 1000000; if the two were swapped, it would keep
        // its prior value.
        Cartridge 				= CartridgeInMagazineFull;

        WeightSubject 		= 0f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0;
	}
}
