/*
 * Sets up the RP-74 machine gun item in its constructor: it loads sprites and sounds, then assigns
 * price, ammo type, description, damage, ranges, magazine, weight, wear and fire rate.
 */
using System;
using UnityEngine;

public class Rp74MachineGun : ConstructorWeapon 
{
	public Rp74MachineGun() {
		NameSubject 		= "РП-74";
		TextureSubject		= Resources.Load("Sprites/Weapon/rp-74") as Texture2D;	
		TextureSubjectSniper		= Resources.Load("Sprites/Weapon/rp-74") as Texture2D;	
		FireButton			= Resources.Load("Sprites/Weapon/rpFire") as Texture2D;	
		CartridgesImage		= Resources.Load("Sprites/Cartridges/7.62x54-7H1") as Texture2D;
        AudioFire			= Resources.Load("Sound/weapons/rpk74_shot_1") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/rpk74_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/rpk_reload") as AudioClip;

		CostSubject			= 50000;
		CartridgeType		= "7,62x54 мм 7H1";
		// Ends with CartridgeType, giving "... Патроны: 7,62x54 мм 7H1"; if the two assignments
		// were reordered, the previous value would be appended.
		DescriptionSubject	= "Ручной пулемёт, несмотря на свою высокую массу и низкую точность боя, нашел себе применение и в Зоне. Используется в основном для борьбы с превосходящим по силе противником или при зачистке логов мутантов. Однако подобного оружия в Зоне крайне мало, его сложно купить у торговцев или можно получить в награду за сложную работенку... Патроны: " + CartridgeType;
		Damage				= 22;
		Range				= 5;
		MinRange			= 1;
        // Both installation flags are false here; it is the only weapon in these files that sets
        // them to false.
        PossibilityOfInstallation = false;
        SightInstallation = false;
        Type_Weapon			= ItemData.TypeWeapon.Weapon;
        // The 50-round magazine and damage 22 are the largest among the firearms here; Cartridge
        // copies the magazine size next.
        CartridgeInMagazineFull = 50; 
        Cartridge 				= CartridgeInMagazineFull; 
        AutomaticFire			= true;

        WeightSubject 		= 8.0f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
				Wear                = 0.23f;
				RateOfFire          = 0.4f;
	}
}
