/*
 * Defines a Seva-family suit item; like the other Seva variants it sets ProtectionFromEject to 10
 * and PsiProtection to 1.
 */
using UnityEngine;

public class SevaDutySuit : ArmorItem
{
    public SevaDutySuit() : base()
    {
        NameSubject = "ПСЗ-9Мд «Универсальная защита»";
        TextureSubject = Resources.Load("Sprites/Suit/SevaDuty") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharSevaDuty") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 32000;
        DescriptionSubject = "Модифицированный комбинезон ''Сева'' для группировки Долг. Отличный защитный костюм для Зоны. Сталкеры ценят его за сочетание отличных противоаномальных качеств и противопулевой защиты.  Представляет качественную защиту от пулевого и осколочного попадания. Представляет из себя отличное сочетание бронировонного комбинезона, системы дыхания с замкнутым циклом, а также встроенной системой подавления действия аномальных полей.";
        // Weight 7.5 matches SevaMonolithSuit.
        WeightSubject = 7.5f;
        // Protection 64 tops SevaSuit's 58 at the same 32000 price, while XRayProtection drops
        // from 5 to 4.
        Protection = 64;
        ProtectionFromEject = 10;
        XRayProtection = 4;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 2;
        PsiProtection = 1;
    }
}
