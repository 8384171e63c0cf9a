/*
 * Configures a 5,45 weapon with a fixed optic, setting its inherited ConstructorWeapon fields in
 * the constructor. Unlike the other 5,45 classes here, it assigns MinRange and sets
 * SightInstallation to true. It also has the highest cost and Range among them.
 */
using System;
using UnityEngine;

public class AN94 : ConstructorWeapon
{
    public AN94() : base()
    {
        NameSubject = "АН-94 Абакан";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/AN-94");
        // Uses the same asset path as the line above, so TextureSubject and TextureSubjectSniper
        // refer to one image.
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/AN-94");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/AN94Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/5-45x39");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/ak74_shot_2");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/ak74_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/ak74_reload");
        CostSubject = 11000;
        CartridgeType = "5,45x39 мм";
        DescriptionSubject = "Оружие элитных боевых подразделений. В Абакане подвижны не только внутренние механизмы, но и вся ствольная коробка, что позволяет снизить отдачу, тем самым значительно повысить кучность боя. Калибр 5.45. Установлен несъемный оптический прицел. Патроны: " + CartridgeType;
        Damage = 13;
        Range = 5;
        MinRange = 1;
        PossibilityOfInstallation = true;
        SightInstallation = true;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30;
        // Copies the capacity of 30, giving a full magazine on creation.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 4.2f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.2f;
        RateOfFire = 0.4f;
    }

}
