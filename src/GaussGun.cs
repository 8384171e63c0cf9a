/*
 * Creates the Gauss gun item in its constructor: it loads its sprites, battery ammo image and
 * sounds, then sets price, power-source type, description and combat stats. AutomaticFire is false
 * and no RateOfFire is set.
 */
using System;
using UnityEngine;

public class GaussGun : ConstructorWeapon
{
    public GaussGun()
    {
        NameSubject = "Гаусс пушка";
        TextureSubject = Resources.Load("Sprites/Weapon/gauss") as Texture2D;
        TextureSubjectSniper = Resources.Load("Sprites/Weapon/gauss") as Texture2D;
        FireButton = Resources.Load("Sprites/Weapon/gaussFire") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/Cartridges/accumulator") as Texture2D;
        AudioFire = Resources.Load("Sound/weapons/gauss_shoot") as AudioClip;
		AudioSlot			= Resources.Load("Sound/weapons/generic_draw") as AudioClip;
		AudioReload			= Resources.Load("Sound/weapons/gauss_reload") as AudioClip;
        

        CostSubject = 32000;
        CartridgeType = "Аккумуляторы";
        // Built from CartridgeType, so the text ends with "Питание: Аккумуляторы"; that assignment
        // must stay above.
        DescriptionSubject = "Сверхточное оружие, которое собрали конструкторы в Зоне. Работает почти бесшумно, поскольку для стрельбы используется энергия артефактов, а не пороховых газов. Несмотря на колоссальную мощность выстрела, отдача у гаусс-пушки очень невелика. По точности и убойной силе превосходит любое классическое стрелковое оружие. Питание: " + CartridgeType;
        Damage = 20;
        Range = 7;
        // MinRange 3 is the largest of any weapon here, and Range 7 is also the highest.
        MinRange = 3;
        PossibilityOfInstallation = true;
        SightInstallation = true;
        Type_Weapon = ItemData.TypeWeapon.Weapon;
        CartridgeInMagazineFull = 6;
        // A new gun starts with all 6 charges, copied from the line above.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = false;

        WeightSubject 		= 5.5f;
        TypeSubj			= ItemData.TypeSubject.Weapon;
        Wear                = 0.3f;
    }
}
