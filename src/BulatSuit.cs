/*
 * Sets up a suit item through its constructor, overwriting the ArmorItem defaults with a fixed
 * name, art, draw sound, price, weight and protection values.
 */
using UnityEngine;

public class BulatSuit : ArmorItem
{
    public BulatSuit() : base()
    {
        NameSubject = "Бронекостюм ''Булат''";
        TextureSubject = Resources.Load("Sprites/Suit/Bulat") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharBulat") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 25000;
        DescriptionSubject = "Современный армейский бронекостюм для проведения штурмовых операций в зонах аномальной активности. Компоненты: тяжёлый бронежилет серии ПСЗ-12п, комбинезон аномальной защиты и компенсационный костюм. Предоставляет великолепную защиту от пуль и осколков и при этом удобен, почти не ограничивает подвижность носителя.";
        WeightSubject = 6.2f;
        Protection = 63;
        XRayProtection = 1;
        ProtectionFromEject = 1;
        TypeSubj = ItemData.TypeSubject.Suit;
        // ArtContainer is set to zero explicitly here, whereas several other suits leave it unset
        // and inherit the base value.
        ArtContainer = 0;
    }
}
