/*
 * Builds an exoskeleton suit item by overwriting ArmorItem defaults with fixed values; its
 * textures and sound are loaded synchronously from Resources each time an instance is constructed.
 */
using UnityEngine;

public class FreedomExoskeletonSuit : ArmorItem
{
    public FreedomExoskeletonSuit() : base()
    {
        NameSubject = "Экзоскелет Свободы";
        TextureSubject = Resources.Load("Sprites/Suit/Exo_freedom") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharExo256Freedom") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 52000;
        DescriptionSubject = "Модернизация обычного экзоскелета. Применение более лёгких материалов позволило снизить массу самого костюма, а также повысить его износоустойчивость.";
        // Weight 11 is one less than ExoskeletonSuit's 12, and the price is 52000 against 54000.
        WeightSubject = 11f;
        Protection = 74;
        XRayProtection = 2;
        ProtectionFromEject = 2;
        Force = 16f;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
