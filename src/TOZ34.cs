/*
 * Configures a two-barrel 12х70 gun in its constructor by filling ConstructorWeapon's inherited
 * fields. It has a capacity of 2, single shots, and the lowest cost here, 1400.
 */
using System;
using UnityEngine;

public class TOZ34 : ConstructorWeapon
{
    
    public TOZ34() : base()
    {

        NameSubject = "ТОЗ 34";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/toz34");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/toz34Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/12x70drob");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/toz34_shoot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/toz34_reload_one");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/toz34_reload");
        CostSubject = 1400;
        CartridgeType = "12х70 дробь";
        // Appends CartridgeType, which therefore has to be set on an earlier line.
        DescriptionSubject = "Внутрикурковое двуствольное охотничье ружье с вертикально расположенными стволами ''ТОЗ 34''. Широко распространённое и ничем особо не примечательное охотничье ружьё - ''вертикалка''. Патроны: " + CartridgeType;
        Damage = 14;	
        Range = 2;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 2;
        // Starts at the full capacity of 2.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.2f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.3f;
        PossibilityOfInstallation = false;
    }

}
