/*
 * Configures a pump shotgun in its constructor by filling ConstructorWeapon's inherited fields. It
 * has a five-round 12х70 magazine, single-shot fire and, at 2.9, the lowest weight of the shotguns
 * here.
 */
using System;
using UnityEngine;

public class MP135 : ConstructorWeapon
{
    public MP135() : base()
    {
        NameSubject = "МР-135";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/MR135Tactical");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/MR135Tactical-sniper");
        // Loads the same fire-button asset as the Bekas12 class, so both show one button image.
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/bekas12MFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/12x70drob");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/mp133_shoot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        // Same clip as AudioSlot, as in the Bekas12 classes.
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/mp133_reload_end");
        CostSubject = 2300;
        CartridgeType = "12х70 дробь";
        DescriptionSubject = "Гладкостольное помповое ружье. Установлен короткий пулевой ствол, планка Weaver, классический приклад, пластиковое исполнение. В итоге недорогой  и легкий вариант тактического ружья. Патроны: " + CartridgeType;
        Damage = 12;	
        Range = 2;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 5;	
        // Copies the 5 set above, giving a full magazine on creation.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 2.9f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        PossibilityOfInstallation = true;
    }

}
