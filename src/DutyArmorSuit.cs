/*
 * Populates a suit item with fixed values after the ArmorItem constructor runs, loading its
 * textures and draw sound from Resources paths.
 */
using UnityEngine;

public class DutyArmorSuit : ArmorItem
{
    public DutyArmorSuit() : base()
    {
        NameSubject = "Броня долга";
        TextureSubject = Resources.Load("Sprites/Suit/ps3-d9") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharPC3-9d2") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 18000;
        DescriptionSubject = "Ранняя модель комбинезона «Долга» - бронежилет спецназа серии ПС3-9, приспособленный для использования в условиях Зоны. Способен защитить от автоматной пули, но очень громоздкий и почти не обеспечивает защиту от аномальных воздействий.";
        WeightSubject = 6.3f;
        Protection = 60;
        // XRayProtection and ProtectionFromEject are both zero, and no other suit shown has zero
        // for both.
        XRayProtection = 0;
        ProtectionFromEject = 0;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 0;
    }
}
