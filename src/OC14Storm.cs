/*
 * Configures a 9х39 weapon with an integrated grenade launcher by setting its inherited
 * ConstructorWeapon fields in the constructor. It uses the same grenade setup as the AK74Storm
 * class: GrenadePossibilityOfInstallation and GrenadeInstallation set to true, TypeGrenade.USSR,
 * and PossibilityOfInstallation false. At 17000 it has the highest cost in this set of classes.
 */
using System;
using UnityEngine;

public class OC14Storm : ConstructorWeapon
{
    public OC14Storm() : base()
    {
        NameSubject = "ОЦ-14 «Гроза»";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/OC14");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/OC14Fire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/9x39-PAB-9");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/groza_shoot");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/groza_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/groza_reload");
        CostSubject = 17000;
        CartridgeType = "9х39 мм СП-5";
        // Appends CartridgeType, so that field is assigned on the line before.
        DescriptionSubject = "Автоматно-гранатомётный комплекс, на 70% унифицированный с автоматами типа АКМ-74 (основные отличия — калибр 9х39 мм, компоновочная схема «булл-пап» и более широкие возможности для модернизации). Разработан для вооружения подразделений быстрого реагирования. Очень ценим военными и сталкерами за способность надёжно поражать защищённого бронежилетом или расположенного в укрытии противника. Патроны: " + CartridgeType;
        Damage = 16;	
        Range = 4;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 20;	
        // Copied from the capacity of 20 just above, so the magazine starts full.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 4.6f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.3f;
        RateOfFire = 0.7f;
        GrenadePossibilityOfInstallation = true;
        GrenadeInstallation = true;
        TypeGren = TypeGrenade.USSR;
        PossibilityOfInstallation = false;
    }
}
