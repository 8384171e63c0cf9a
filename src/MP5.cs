/*
 * Configures a 9х19 automatic weapon by assigning its inherited ConstructorWeapon fields in the
 * constructor, with Range 3, a 25-round magazine and Wear 0.4. It loads its own fire button,
 * cartridge image, shot and reload sounds, and reuses a shared draw clip.
 */
using System;
using UnityEngine;

public class MP5 : ConstructorWeapon
{
      
    public MP5() : base()
    {
        NameSubject = "МП5";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/MP5");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/MP5-sniper");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/mp5Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/9x19zmo");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/t_mp53_shot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/lr300_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/mp5_reload");
        CostSubject = 2200;
        CartridgeType = "9х19 мм";
        // CartridgeType has to be set before this line because its text is appended to the
        // description.
        DescriptionSubject = "Одно из самых лучших в классе пистолетов-пулемётов оружие. В течении последних десятилетий ХХ века был принят на вооружение спецподразделений армии и полиции во многих странах мира. С началом его постепенной замены более современными моделями стал часто появляться на чёрном рынке, откуда массово попал и в Зону. Патроны: " + CartridgeType;
        Damage = 12;	
        Range = 3;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 25;
        // Cartridge copies the capacity of 25, so a new instance starts with a full magazine.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 2.7f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.4f;
        RateOfFire = 0.6f;
        PossibilityOfInstallation = true;
    }

}
