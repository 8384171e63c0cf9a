/*
 * Configures a 9х39 rifle in its constructor by filling ConstructorWeapon's inherited fields. It
 * fires single shots from a 10-round magazine, with Range 5 and MinRange 1, the same range pair as
 * the AN94 class.
 */
using System;
using UnityEngine;

public class Vintores : ConstructorWeapon
{
    public Vintores() : base()
    {
        NameSubject = "Винторез";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/vintores2008");
        // Same asset path as TextureSubject, so both fields point at one image.
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/vintores2008");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/vintores64Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/9x39-PAB-9");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/vintorez_shoot2");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/vintorez_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/vintorez_reload");
        CostSubject = 15000;
        CartridgeType = "9х39 мм СП-5";
        // CartridgeType is set just above because its text is appended to this description.
        DescriptionSubject = "ВСС ''Винторез''. Винтовка специальная снайперская, предназначена для бесшумной и беспламенной снайперской стрельбы и снабжена интегрированным глушителем. С расстояния 400 метров пробивает бронежилет любой степени защиты. Очень ценимое сталкерами любого уровня оружие. Патроны: " + CartridgeType;
        Damage = 16;	
        Range = 5;
        MinRange = 1;
        PossibilityOfInstallation = false;
        SightInstallation = true;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 10;	
        // Copies 10, the capacity, so a new instance is fully loaded.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;
        WeightSubject = 3f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.2f;
        RateOfFire = 0.6f;
    }
}
