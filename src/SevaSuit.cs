/*
 * Defines the base Seva suit item; its faction variants repeat its ProtectionFromEject of 10 and
 * PsiProtection of 1 while adjusting the other numbers.
 */
using UnityEngine;

public class SevaSuit : ArmorItem
{
    public SevaSuit() : base()
    {
        NameSubject = "Комбинезон Сева";
        TextureSubject = Resources.Load("Sprites/Suit/Seva") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharSeva128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 32000;
        DescriptionSubject = "Производится за пределами зоны и специально для условий зоны. Сочетает отличную броню и замкнутую систему дыхания. Хороший выбор для глубокого похода в зону.";
        WeightSubject = 7f;
        // Protection 58 at 32000 is lower than SevaDutySuit's 64 at the same price.
        Protection = 58;
        ProtectionFromEject = 10;
        XRayProtection = 5;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 2;
        PsiProtection = 1;
    }
}
