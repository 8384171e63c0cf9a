/*
 * Sets up a Seva-family suit item with fixed values assigned after the ArmorItem constructor,
 * loading its sprites and draw sound from Resources.
 */
using UnityEngine;

public class SevaFreedomSuit : ArmorItem
{
    public SevaFreedomSuit() : base()
    {
        NameSubject = "Научный комбинезон «Свободы»";
        TextureSubject = Resources.Load("Sprites/Suit/SevaFreedom") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharSevaFreedom") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 29000;
        DescriptionSubject = "Комбинезон серии ПСЗ-9М, родственник серии ''СЕВА'', отличающийся от последних материалами на порядок хуже для условий Зоны Отчуждения. Производится кустарным способом в поселке Мирный, зачастую на такие ставят бывшие в употреблении «Заслоны».";
        WeightSubject = 6.25f;
        // Protection 54 is the lowest of the four Seva variants, and at 29000 it shares its price
        // with SevaMonolithSuit, which reaches 68.
        Protection = 54;
        ProtectionFromEject = 10;
        XRayProtection = 5;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 2;
        PsiProtection = 1;
    }
}
