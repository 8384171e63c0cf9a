/*
 * Configures a suit item that reuses EcologSuit's weight, XRayProtection, ProtectionFromEject,
 * Force and ArtContainer values but raises Protection from 28 to 42 and adds PsiProtection.
 */
using UnityEngine;

public class EcologGreenSuit : ArmorItem
{
    public EcologGreenSuit() : base()
    {
        NameSubject = "СПП99м";
        TextureSubject = Resources.Load("Sprites/Suit/EcologGreen") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconEcologGreen256") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        // The price of 8000 is close to double EcologSuit's 4300.
        CostSubject = 8000;
        DescriptionSubject = "Высококачественный модифицированный комбинезон ССП-99. Добавлена защита торса от пулевого и осколочного повреждения. Предназначен для экипировки охраны научных экспедиций! Эффективная защита от радиации и биологических аномалий. Стойкий к химически-агрессивным средам и другим вредным для организма воздействиям.";
        WeightSubject = 4.2f;
        Protection = 42;
        XRayProtection = 25;
        ProtectionFromEject = 10;
        Force = 3f;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 2;
        // PsiProtection is assigned only in this suit and the Seva variants; every other suit
        // keeps the ArmorItem default.
        PsiProtection = 1;
    }
}
