/*
 * Defines a monster weapon by constructor: the shared slot sprite for both images, an attack
 * sound, damage 19, Range 0, and weight and wear of 0.
 */
using System;
using UnityEngine;

public class LegSnork : ConstructorWeapon
{
    public LegSnork()
    {
        NameSubject = "Нога снорка";
        TextureSubject = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
        CartridgesImage = Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D;
        AudioFire = Resources.Load("Sound/monsters/snork_attack_hit_0") as AudioClip;
        AudioSlot = Resources.Load("Sound/Suit/inv_belt") as AudioClip;

        Damage = 19;
        Range = 0;
        Type_Weapon = ItemData.TypeWeapon.Gun;
        CartridgeInMagazineFull = 1000000;
        // Taken from CartridgeInMagazineFull just above, so the weapon starts with its full
        // 1000000.
        Cartridge = CartridgeInMagazineFull;

        WeightSubject = 0f;
        TypeSubj = ItemData.TypeSubject.Weapon;
        Wear = 0;

    }
}
