/*
 * Defines the SIG 550 item in its constructor: it loads a dedicated sniper sprite besides the
 * normal one, then sets price, ammo, description, ranges, magazine, weight, wear and fire rate.
 */
using System;
using UnityEngine;

public class Sig550Rifle : ConstructorWeapon 
{
	public Sig550Rifle() {
		NameSubject 		= "SIG 550";
        TextureSubject = Resources.Load("Sprites/Weapon/sig550") as Texture2D;
        TextureSubjectSniper = Resources.Load("Sprites/Weapon/sig550-sniper") as Texture2D;
        FireButton			= Resources.Load("Sprites/Weapon/sigFire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/5-56x45") as Texture2D;	
		AudioFire			= Resources.Load("Sound/weapons/t_sig550_shot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/lr300_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/sig550_reload") as AudioClip;

		CostSubject			= 10000;
		CartridgeType		= "5,56x45 мм";
		// Appends CartridgeType from the line above, producing "... Патроны: 5,56x45 мм".
		DescriptionSubject	= "Швецарская винтовка, орентированная на дальнюю дистанцию ведения огня. Точность, мягкая отдача и высокая надёжность данного оружия быстро завоевали ему самую широкую популярность. Патроны: " + CartridgeType;
		Damage				= 13;
		Range				= 5;
		MinRange			= 1;
        Type_Weapon			= ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30; 
        // Must come after the magazine size; if set earlier, Cartridge would keep its prior value
        // instead of 30.
        Cartridge 				= CartridgeInMagazineFull; 
        AutomaticFire			= true;

        WeightSubject 		= 4.2f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
				Wear                = 0.3f;
				RateOfFire          = 0.6f;
				// SightInstallation is not assigned, so only PossibilityOfInstallation is set
				// true.
				PossibilityOfInstallation = true;
	}
}
