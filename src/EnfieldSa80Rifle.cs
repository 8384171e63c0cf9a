/*
 * Builds a rifle item purely from constructor assignments: it loads textures and sounds by
 * Resources path, then sets price, ammo type, stats and magazine. Each texture comes back null if
 * the path or the asset type does not match.
 */
using System;
using UnityEngine;

public class EnfieldSa80Rifle : ConstructorWeapon 
{
	public EnfieldSa80Rifle() {
		NameSubject 		= "Enfield SA-80";
		TextureSubject		= Resources.Load("Sprites/Weapon/il86") as Texture2D;	
		TextureSubjectSniper		= Resources.Load("Sprites/Weapon/il86") as Texture2D;	
		FireButton			= Resources.Load("Sprites/Weapon/il86Fire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/5-56x45") as Texture2D;	
		AudioFire			= Resources.Load("Sound/weapons/t_l85_shot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/lr300_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/l85_reload") as AudioClip;

		CostSubject			= 6800;
		CartridgeType		= "5,56x45 мм";
		// CartridgeType is set one line earlier, so the concatenation ends in "Патроны: 5,56x45
		// мм"; moving that assignment below would append the previous value.
		DescriptionSubject	= "Автоматичесская винтовка, стояла на вооружении в Великобритании. Установлен оптический прицел. Патроны: " + CartridgeType;
		Damage				= 13;
		Range				= 4;
        PossibilityOfInstallation = true;
        SightInstallation = true;
        Type_Weapon			= ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30; 
        Cartridge 				= CartridgeInMagazineFull; 
        AutomaticFire			= true;

        WeightSubject 		= 5.5f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
				Wear                = 0.4f;
				RateOfFire          = 0.6f;
	}
}
