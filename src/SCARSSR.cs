/*
 * Builds the SCAR SSR-14 item in its constructor, reusing the SIG 550's fire button and reload
 * sound and the Enfield's shot sound while setting its own price, stats and magazine.
 */
using System;
using UnityEngine;

public class SCARSSR : ConstructorWeapon 
{
	public SCARSSR() {
		NameSubject 		= "SCAR SSR-14";
		TextureSubject		= Resources.Load("Sprites/Weapon/scarSn") as Texture2D;
		TextureSubjectSniper		= Resources.Load("Sprites/Weapon/scarSn") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/sigFire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/5-56x45") as Texture2D;	
		AudioFire			= Resources.Load("Sound/weapons/t_l85_shot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/lr300_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/sig550_reload") as AudioClip;

		CostSubject			= 12000;
		CartridgeType		= "5,56x45 мм";
		// Uses the CartridgeType assigned above, so the text ends "Патроны: 5,56x45 мм".
		DescriptionSubject	= "Боевая штурмовая винтовка для сил специальных операций, орентирована на дальние дистанции ведения огня. Установлен несъемный оптический прицел. Патроны: " + CartridgeType;
		Damage				= 14;
		// MinRange 1 with Range 5 matches the G36E and SIG 550.
		Range				= 5;
		MinRange			= 1;
        PossibilityOfInstallation = true;
        SightInstallation = true;
        Type_Weapon			= ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 25; 
        // Copies the 25 set above, so a new rifle starts full.
        Cartridge 				= CartridgeInMagazineFull;
        AutomaticFire = true;

		WeightSubject = 4f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
				Wear                = 0.3f;
				RateOfFire          = 0.5f;
	}
}
