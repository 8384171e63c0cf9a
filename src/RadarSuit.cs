/*
 * Builds a suit item with fixed stats; its price of 17000 and Protection of 44 sit below
 * ChnThreeSuit's 30000 and 54.
 */
using UnityEngine;

public class RadarSuit : ArmorItem
{
    public RadarSuit() : base()
    {
        NameSubject = "Бронежилет ЧН-2";
        TextureSubject = Resources.Load("Sprites/Suit/ChN2") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharChN_2_128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 17000;
        DescriptionSubject = "Экипировка бойцов ''Чистого Неба''. Представляет собой модификачию ЧН-1, усиленную кевларовыми пластинами, и как следствие имеет больший вес.";
        WeightSubject = 5f;
        Protection = 44;
        XRayProtection = 2;
        ProtectionFromEject = 2;
        TypeSubj = ItemData.TypeSubject.Suit;
        // ArtContainer is 1 here against 2 on ChnThreeSuit; suits that omit this line keep the
        // ArmorItem value.
        ArtContainer = 1;
    }
}
