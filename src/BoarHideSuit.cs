/*
 * Configures a hide-type suit item; unlike most suits here it sets no AudioSlot or
 * DescriptionSubject, so those keep their ArmorItem defaults.
 */
using UnityEngine;

public class BoarHideSuit : ArmorItem
{
    public BoarHideSuit() : base()
    {

        NameSubject = "Шкура кабана";
        // The same sprite serves as both the item texture and the character icon.
        TextureSubject = Resources.Load("Sprites/IconChar/HogSkin") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/HogSkin") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/Mutant128Dead") as Texture2D;
        CostSubject = 1000;
        WeightSubject = 15f;
        Protection = 32;
        XRayProtection = 2;
        ProtectionFromEject = 8;
        TypeSubj = ItemData.TypeSubject.Suit;
    }
}
