/*
 * Builds the SVU item in its constructor, reusing the SVD's shot, draw and reload sounds and
 * cartridge image while loading its own sprites and fire button.
 */
using System;
using UnityEngine;

public class SvuRifle : ConstructorWeapon 
{
	public SvuRifle() {
		NameSubject 		= "СВУ";
		TextureSubject		= Resources.Load("Sprites/Weapon/svu-mk2") as Texture2D;	
		TextureSubjectSniper		= Resources.Load("Sprites/Weapon/svu-mk2") as Texture2D;	
		FireButton			= Resources.Load("Sprites/Weapon/svu-mk2Fire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/7.62x54-7H1") as Texture2D;	
		AudioFire			= Resources.Load("Sound/weapons/svd_shoot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/svd_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/svd_reload") as AudioClip;

		CostSubject			= 23000;
		CartridgeType		= "7,62x54 мм 7H1";
		// Relies on CartridgeType being set first; the result ends "Патроны: 7,62x54 мм 7H1".
		DescriptionSubject	= "Самозарядная снайперская винтовка компоновки булл-пап, разработанная на основе СВД. По кучности стрельбы на малые и средние дальности примерно аналогична прародителю. Патроны: " + CartridgeType;
		// Damage 14 and price 23000 are lower than the SVD's 16 and 32000; the other stats match
		// the SVD's.
		Damage				= 14;
		Range				= 6;
		MinRange			= 2;
        PossibilityOfInstallation = true;
        SightInstallation = true;
        Type_Weapon			= ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 10; 
        // Copies the 10 set above, so a new rifle starts full.
        Cartridge 				= CartridgeInMagazineFull; 
        AutomaticFire			= false;

        WeightSubject 		= 4.9f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
				Wear                = 0.2f;
	}
}
