/*
 * Configures one weapon type in its parameterless constructor by assigning the fields it inherits
 * from ConstructorWeapon: name, description, textures, sounds, price, and firing and magazine
 * values. Assets are fetched with Resources.Load when the constructor runs, so each new instance
 * loads them at that moment. A path with no matching asset under a Resources folder yields null.
 */
using System;
using UnityEngine;

public class AK74 : ConstructorWeapon
{
    public AK74() : base()
    {
        NameSubject = "АК 74";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/akm-74");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/akm-74-sniper");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/akmFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/5-45x39");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/ak74_shot_2");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/ak74_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/ak74_reload");
        CostSubject = 2600;
        CartridgeType = "5,45x39 мм";
        // CartridgeType is assigned first because its text is appended to the end of this
        // description.
        DescriptionSubject = "Автомат складной образца 1974 года. Представляет собой простое и надёжное оружие, хотя дешевизна в производстве несколько сказалась на удобстве использования и точности боя. В Зоне это основное оружие военных сталкеров и многих одиночек. Патроны: " + CartridgeType;
        Damage = 13;	
        Range = 4;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30;	
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 3.3f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        RateOfFire = 0.6f;
        PossibilityOfInstallation = true;
    }

}
