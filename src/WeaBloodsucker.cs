/*
 * Defines a monster weapon in its constructor: the slot sprite for both images, a grasp sound,
 * Range 0, zero weight and wear, and a full magazine.
 */
using System;
using UnityEngine;

public class WeaBloodsucker : ConstructorWeapon
{
	public WeaBloodsucker() {
		NameSubject		   = "Щупальца и когти кровососа";
		TextureSubject		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		CartridgesImage		= Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
		AudioFire			= Resources.Load("Sound/monsters/vampire_grasp") as AudioClip;
		AudioSlot			= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		
		// Damage 26 is the highest of any weapon here.
		Damage				= 26;
		Range				= 0;
        Type_Weapon			= ItemData.TypeWeapon.Gun;
        CartridgeInMagazineFull = 1000000; 
        Cartridge 				= CartridgeInMagazineFull;

        WeightSubject 		= 0f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0;
	}
}
