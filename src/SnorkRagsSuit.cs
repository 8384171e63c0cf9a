/*
 * Configures a zero-cost rag suit item with no draw sound; it loads the same texture path as
 * ZombieRagsSuit.
 */
using UnityEngine;

public class SnorkRagsSuit : ArmorItem
{
    public SnorkRagsSuit() : base()
    {
        NameSubject = "Тряпье снорка";
        TextureSubject = Resources.Load("Sprites/Suit/zomby_s") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/SnorkSkin") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        CostSubject = 0;
        DescriptionSubject = "Лохмотья, бывшие когда-то одеждой.";
        WeightSubject = 6f;
        Protection = 22;
        // ProtectionFromEject 15 is the highest value for that stat among the suits shown.
        ProtectionFromEject = 15;
        XRayProtection = 2;
        TypeSubj = ItemData.TypeSubject.Suit;
    }
}
