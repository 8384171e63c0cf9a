/*
 * Configures a pump shotgun in its constructor by assigning ConstructorWeapon's inherited fields.
 * It holds six rounds of 12х70 with single shots, Damage 14 and Range 1, and loads the shared
 * pump-shotgun clip for both draw and reload.
 */
using System;
using UnityEngine;

public class Winchester1300 : ConstructorWeapon
{
    public Winchester1300() : base()
    {
        NameSubject = "Винчестер 1300";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/cheyzer13");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/cheyzer13Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/12x70drob");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/mp133_shoot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        CostSubject = 3000;
        CartridgeType = "12х70 дробь";
        // Built by appending CartridgeType, so that field must already be set.
        DescriptionSubject = "Гладкоствольное помповое ружье американского производства. Пистолетная рукоятка исключает прицельную стрельбу на дальних дистанциях. Обладает высокой надежностью. Патронник на 6 патронов. Патроны: " + CartridgeType;
        Damage = 14;	
        Range = 1;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;	
        // Copies the capacity of 6, so the magazine starts full.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        PossibilityOfInstallation = false;
    }

}
