/*
 * Populates a mid-range suit item with a fixed name, asset paths, price, weight and protection
 * values, all assigned after the ArmorItem constructor so they take precedence over its defaults.
 */
using UnityEngine;

public class GuardianOfFreedomSuit : ArmorItem
{
    public GuardianOfFreedomSuit() : base()
    {
        NameSubject = "Страж свободы";
        TextureSubject = Resources.Load("Sprites/Suit/GuardianOfFreedom") as Texture2D;
        // A null result from this cast is stored as is, with no fallback image.
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharGuardianOfFreedom128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        // It costs 13000, the same as UniversalProtectionSuit, though Protection is 53 against 50
        // and ProtectionFromEject is 4 against 2.
        CostSubject = 13000;
        DescriptionSubject = "Производимый мастерами группировки ''Свобода'' усиленный комбинезон сталкера. Средний армейский бронежилет плюс накладные усиливающие циркониевые элементы дают неплохую защиту от автоматных пуль и осколков на различных дистанциях. Материал костюма состоит из двух слоёв: специально обработанной кожи и ткани с асбестовой нитью. Даёт некоторую защиту от различных аномальных воздействий и радиации.";
        WeightSubject = 5.2f;
        Protection = 53;
        XRayProtection = 2;
        ProtectionFromEject = 4;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
