/*
 * Configures a grenade-launcher variant of the 5,45 rifle by setting its inherited
 * ConstructorWeapon fields in the constructor. It loads the same Resources paths as the AK74 class
 * for the fire button, cartridge image and all three sounds, so those assets are shared.
 */
using System;
using UnityEngine;

public class AK74Storm : ConstructorWeapon
{
    public AK74Storm() : base()
    {
        NameSubject = "АК 74 Штурмовой";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/akm-74-Storm");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/akmFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/5-45x39");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/ak74_shot_2");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/ak74_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/ak74_reload");
        CostSubject = 3800;
        CartridgeType = "5,45x39 мм";
        DescriptionSubject = "Автомат Калашникова образца 1974 года, калибр 5.45. Оснащен несъемным подствольным гранатометом. Патроны: " + CartridgeType;
        Damage = 13;	
        Range = 4;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30;	
        // Copies the capacity of 30 set just above, so a new instance starts with a full magazine;
        // swapping these two lines would copy the earlier value instead.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 4.6f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        RateOfFire = 0.6f;
        GrenadePossibilityOfInstallation = true;
        GrenadeInstallation = true;
        TypeGren = TypeGrenade.USSR;
        PossibilityOfInstallation = false;
    }

}
