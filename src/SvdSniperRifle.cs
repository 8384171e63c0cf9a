/*
 * Creates the SVD item in its constructor: it loads its sprites and sounds, then sets price, ammo
 * type, description, damage, ranges, a 10-round magazine, weight and wear.
 */
using System;
using UnityEngine;

public class SvdSniperRifle : ConstructorWeapon 
{
	public SvdSniperRifle() {
		NameSubject 		= "СВД";
		TextureSubject		= Resources.Load("Sprites/Weapon/svd80") as Texture2D;	
		TextureSubjectSniper		= Resources.Load("Sprites/Weapon/svd80") as Texture2D;	
		FireButton			= Resources.Load("Sprites/Weapon/svdFire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/7.62x54-7H1") as Texture2D;	
		AudioFire			= Resources.Load("Sound/weapons/svd_shoot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/svd_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/svd_reload") as AudioClip;

		CostSubject			= 32000;
		CartridgeType		= "7,62x54 мм 7H1";
		// Appends CartridgeType, so the text ends "Патроны: 7,62x54 мм 7H1"; that assignment must
		// stay above.
		DescriptionSubject	= "Снайперская винтовка Драгунова. Широко использовалась во всех боевых операциях, проводившихся советской и российской армиями с 1960-х. Зарекомендовала себя как исключительно надёжное и удобное в обращении оружие. Патроны: " + CartridgeType;
		Damage				= 16;
		Range				= 6;
		// MinRange 2 under Range 6, the same pair the SVU uses.
		MinRange			= 2;
        PossibilityOfInstallation = true;
        SightInstallation = true;
        Type_Weapon			= ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 10; 
        Cartridge 				= CartridgeInMagazineFull; 
        // Not automatic, and no RateOfFire is assigned; the SVU shares these settings and sounds.
        AutomaticFire			= false;

        WeightSubject 		= 4.9f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
				Wear                = 0.2f;
	}
}
