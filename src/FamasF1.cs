/*
 * Configures a 5,56x45 automatic weapon by setting its inherited ConstructorWeapon fields in the
 * constructor. Its 25-round magazine, Wear of 0.4 and RateOfFire of 0.5 differ from the 5,45
 * classes, and PossibilityOfInstallation is false.
 */
using System;
using UnityEngine;

public class FamasF1 : ConstructorWeapon
{
    public FamasF1() : base()
    {
        NameSubject = "FAMAS F1";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/FAMAS-F1");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/FAMAS-F1Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/5-56x45");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/t_l85_shot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/lr300_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/l85_reload");
        CostSubject = 7500;
        CartridgeType = "5,56x45 мм";
        // Built by appending CartridgeType, so that line must run first or the suffix would not be
        // this caliber.
        DescriptionSubject = "Автомат французской разработки. Высокая скорострельность и схема ''булл-пап'' сделали его популярным, среди любителей западного оружия. Из недостатков, пожалуй, можно отметить, только высокую отдачу... Патроны: " + CartridgeType;
        Damage = 13;	
        Range = 4;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 25;	
        // Takes the capacity of 25 set above.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 3.8f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.4f;
        RateOfFire = 0.5f;
        PossibilityOfInstallation = false;
    }

}
