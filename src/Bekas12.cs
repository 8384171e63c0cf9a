/*
 * Configures a pump shotgun by filling ConstructorWeapon's inherited fields in the constructor,
 * with 12х70 shot, a six-round magazine and AutomaticFire off. The same end-of-reload clip is
 * loaded for both the draw and the reload sound.
 */
using System;
using UnityEngine;

public class Bekas12 : ConstructorWeapon
{
    public Bekas12() : base()
    {
        NameSubject = "Бекас 12 М";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/bekas12m");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/bekas12m-sniper");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/bekas12MFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/12x70drob");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/mp133_shoot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        CostSubject = 2400;
        CartridgeType = "12х70 дробь";
        // The text of CartridgeType, set on the line above, is appended at the end, so that
        // assignment has to stay first.
        DescriptionSubject = "Гладкоствольное помповое ружье, практически безотказное. Установлен короткий пулевой ствол, для стрельбы по крупному зверю. Максимальная дистанция выстрела 150 м. Патроны: " + CartridgeType;
        Damage = 12;	
        Range = 2;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;	
        // Starts full at 6 by copying the capacity.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.5f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        PossibilityOfInstallation = true;
    }

}
