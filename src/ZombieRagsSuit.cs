/*
 * Configures a zero-cost rag suit item without a draw sound, sharing its texture path and
 * description text with SnorkRagsSuit.
 */
using UnityEngine;
public class ZombieRagsSuit : ArmorItem
{
    public ZombieRagsSuit() : base()
    {
        NameSubject = "Тряпье зомби";
        TextureSubject = Resources.Load("Sprites/Suit/zomby_s") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconZombySuit128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        CostSubject = 0;
        DescriptionSubject = "Лохмотья, бывшие когда-то одеждой.";
        WeightSubject = 8f;
        Protection = 20;
        ProtectionFromEject = 10;
        // Compared with SnorkRagsSuit, XRayProtection rises from 2 to 10 while ProtectionFromEject
        // falls from 15 to 10.
        XRayProtection = 10;
        TypeSubj = ItemData.TypeSubject.Suit;
    }
}
