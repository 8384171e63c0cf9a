/*
 * Defines a rifle item entirely in its constructor: it loads sprites and sounds from Resources and
 * assigns price, ammo type, description, damage, ranges, magazine, weight, wear and fire rate.
 */
using System;
using UnityEngine;

public class G36ERifle : ConstructorWeapon 
{
	public G36ERifle() {
		NameSubject 		= "G36E";
		TextureSubject		= Resources.Load("Sprites/Weapon/gp37") as Texture2D;	
		TextureSubjectSniper		= Resources.Load("Sprites/Weapon/gp37") as Texture2D;	
		FireButton			= Resources.Load("Sprites/Weapon/GP37Fire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/5-56x45") as Texture2D;	
		AudioFire			= Resources.Load("Sound/weapons/g36_shot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/g36_empty") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/g36_reload") as AudioClip;

		CostSubject			= 17000;
		CartridgeType		= "5,56x45 мм";
		// Appends CartridgeType, so it depends on the assignment above; the text ends with
		// "Патроны: 5,56x45 мм".
		DescriptionSubject	= "''Heckler - Koch G36E''. Воплощение новых тенденций в автоматическом оружии западного производства: работа механизма основана теперь не на полусвободном затворе, а на коротком ходе газового поршня. Нужно сказать, изменения явно пошли на пользу: данная штурмовая винтовка представляет собой первоклассный образец современного оружия - лёгкого, надёжного и эргономичного. Патроны: " + CartridgeType;
		Damage				= 13;
		Range				= 5;
		// Unlike the Enfield and LR-300, this rifle also sets MinRange, here 1 below a Range of 5.
		MinRange			= 1;
		Type_Weapon			= ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30; 
        // Filled from the 30 set above, so a new G36E starts with 30 rounds.
        Cartridge 				= CartridgeInMagazineFull;
        AutomaticFire = true;

		WeightSubject 		= 3.7f;
		TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0.4f;
        RateOfFire          = 0.5f;
        PossibilityOfInstallation = true;
        SightInstallation = true;
	}
}
