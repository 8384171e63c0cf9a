/*
 * Configures a tactical variant of the Bekas12 class through its constructor. It keeps the same
 * cartridge, Damage, Range, magazine size, Wear and sounds. It differs in name, textures, fire
 * button, a cost of 3000 and a weight of 3.4.
 */
using System;
using UnityEngine;

public class Bekas12Tactical : ConstructorWeapon
{
    public Bekas12Tactical() : base()
    {
        NameSubject = "Бекас 12М Tactical";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/bekas12tactical");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/bekas12tactical-sniper");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/bekas12tacticalFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/12x70drob");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/mp133_shoot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        // AudioReload takes the same clip as AudioSlot above.
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        CostSubject = 3000;
        CartridgeType = "12х70 дробь";
        DescriptionSubject = "Доработанный Бекас12М. Установлена пистолетная рукоятка и пластиковый приклад, что повышает удобство обращения и уменьшает вес. Патроны: " + CartridgeType;
        Damage = 12;	
        Range = 2;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;	
        // Copies the capacity of 6, so the magazine starts full.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3.4f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        PossibilityOfInstallation = true;
    }

}
