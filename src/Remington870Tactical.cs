/*
 * Configures a tactical pump shotgun in its constructor by filling ConstructorWeapon's inherited
 * fields. It reuses the Bekas12Tactical fire button and the shared pump-shotgun sounds. It sets
 * Damage 13, one more than the Bekas12 classes, at a cost of 3800.
 */
using System;
using UnityEngine;

public class Remington870Tactical : ConstructorWeapon
{
    public Remington870Tactical() : base()
    {
        NameSubject = "Remington 870 Tactical";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/Remington870Tactical");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/Remington870Tactical-sniper");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/bekas12tacticalFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/12x70drob");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/mp133_shoot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        CostSubject = 3800;
        CartridgeType = "12х70 дробь";
        // The caliber text from CartridgeType is appended, so that field must be set first.
        DescriptionSubject = "Тактический вариант легендарного, классического ружья американского производства. Состоит на вооружении армии и полиции штатов и других стран. Патроны: " + CartridgeType;
        Damage = 13;	
        Range = 2;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;	
        // Copies 6, giving a full magazine on creation.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.1f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        PossibilityOfInstallation = true;
    }

}
