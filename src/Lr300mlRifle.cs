/*
 * Builds the LR-300ML item from constructor assignments alone; unlike most rifles here it loads a
 * separate sniper sprite, then sets price, ammo, description and combat stats.
 */
using System;
using UnityEngine;

public class Lr300mlRifle : ConstructorWeapon 
{
	public Lr300mlRifle() {
		NameSubject 		= "LR-300ML";
		TextureSubject		= Resources.Load("Sprites/Weapon/LR-300ML") as Texture2D;	
		TextureSubjectSniper		= Resources.Load("Sprites/Weapon/LR-300ML-sniper") as Texture2D;	
		FireButton			= Resources.Load("Sprites/Weapon/LR-300MLFire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/5-56x45") as Texture2D;	
		AudioFire			= Resources.Load("Sound/weapons/t_lr300_shot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/lr300_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/lr300_reload") as AudioClip;

		CostSubject			= 9000;
		CartridgeType		= "5,56x45 мм";
		// Concatenates CartridgeType, so that field must be set first; the result ends "Патроны:
		// 5,56x45 мм".
		DescriptionSubject	= "Штурмовая винтовка американского производства. Имеет сравнительно небольшой вес, хорошую точность и эргономику. Очень чувствительна к загрязнениям, поэтому не очень подходит для сложных условий Зоны. Используется в основном наёмниками, одиночками и бойцами «Свободы». Патроны: " + CartridgeType;
		Damage				= 14;
		Range				= 4;
		// No MinRange is assigned, so it keeps the inherited value.
		Type_Weapon			= ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30; 
        Cartridge 				= CartridgeInMagazineFull;
        AutomaticFire = true;

		WeightSubject 		= 2.7f;
		TypeSubj			= ItemData.TypeSubject.Weapon;
				Wear                = 0.4f;
				RateOfFire          = 0.5f;
				// PossibilityOfInstallation is true here, but SightInstallation is left unset,
				// unlike the Enfield, which sets both.
				PossibilityOfInstallation = true;
	}
}
