/*
 * Builds a suit item from assets loaded by path out of Resources and fixed stats; nothing is
 * computed, so changing a stat means editing a literal here.
 */
using UnityEngine;

public class ChnThreeSuit : ArmorItem
{
    public ChnThreeSuit() : base()
    {
        NameSubject = "Бронежилет ЧН-3а";
        TextureSubject = Resources.Load("Sprites/Suit/ChN3") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharChN_3_128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 30000;
        DescriptionSubject = "Штатная экипировка штурмовых отрядов «Чистого неба». Бронежилет способен остановить пистолетную пулю, а встроеный противогаз и брезентовый комбинезон с особой пропиткой обеспечивает хорошую защиту от аномальных воздействий.";
        WeightSubject = 5.8f;
        // Protection is 54 against 44 for RadarSuit, while the price is 30000 against 17000, so
        // price does not follow Protection alone.
        Protection = 54;
        XRayProtection = 2;
        ProtectionFromEject = 2;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 2;
    }
}
