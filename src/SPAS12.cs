/*
 * Configures a 12х70 shotgun in its constructor by setting ConstructorWeapon's inherited fields.
 * It pairs Range 1, the shortest value here, with Damage 15, the highest among the shotguns, and
 * an eight-round magazine. Unlike the pump classes that share one clip, it loads separate draw and
 * reload sounds.
 */
using System;
using UnityEngine;

public class SPAS12 : ConstructorWeapon
{
    public SPAS12() : base()
    {
        NameSubject = "SPAS-12";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/spas12");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/cheyzer13Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/12x70drob");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/spas12_shot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/spas12_open");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/spas12_reload_end");
        CostSubject = 2500;
        CartridgeType = "12х70 дробь";
        // CartridgeType is assigned first since its text ends this description.
        DescriptionSubject = "Гладкоствольное ружьё, разработано в конце 1970-х в качестве универсального боевого оружия для полиции и штурмовых подразделений армии. Данное оружие отличают высокая надёжность и гибкость применения. С другой стороны, оно довольно массивно, сложно в устройстве и дорого. Пожалуй, лучшего ствола для ближнего боя в Зоне не найти. Патроны: " + CartridgeType;
        Damage = 15;	
        Range = 1;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 8;	
        // Copies 8, so a new instance starts full.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 4.4f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        PossibilityOfInstallation = false;
    }

}
