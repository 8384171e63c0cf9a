/*
 * Creates an exoskeleton suit item: after base construction it assigns a name, sprite paths, a
 * draw sound, price, weight, protection values, a Force value and an ArtContainer of 1.
 */
using UnityEngine;

public class DutyExoskeletonSuit : ArmorItem
{
    public DutyExoskeletonSuit() : base()
    {
        NameSubject = "Экзоскелет Долга";
        TextureSubject = Resources.Load("Sprites/Suit/Exo_dolg") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharExo256Duty") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        // At 58000 it ties with MercenaryExoskeletonSuit.
        CostSubject = 58000;
        DescriptionSubject = "Экспериментальный образец военного экзоскелета. Пользуется популярностью у ветеранов Долга. В серийное производство так и не попал, ввиду чрезвычайной дороговизны и некоторых ошибок в проектировании. Несмотря на это, выпускается малыми партиями на подпольных предприятиях за пределами Украины. Данный экзоскелет относится к третьему поколению. В нём устранены конструктивные недостатки, кардинально снижавшие подвижность, а также усилена броня. Предоставляет великолепную защиту от пулевого и осколочного попадания, но не гарантирует стойкости к аномалиям.";
        WeightSubject = 12f;
        Protection = 76;
        XRayProtection = 2;
        ProtectionFromEject = 2;
        // Force is set only on the exoskeleton suits, at 16, and the two Ecolog suits, at 3; suits
        // that skip this line keep the ArmorItem default.
        Force = 16f;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
