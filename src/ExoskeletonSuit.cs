/*
 * Defines the plain exoskeleton suit item; the faction exoskeleton classes follow the same pattern
 * with their own paths and small changes to price, weight and protection.
 */
using UnityEngine;

public class ExoskeletonSuit : ArmorItem
{
    public ExoskeletonSuit() : base()
    {
        NameSubject = "Экзоскелет";
        TextureSubject = Resources.Load("Sprites/Suit/Exo") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharExo128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 54000;
        DescriptionSubject = "Эксперементальный образец военного экзоскелета. Пользуется популярностью у ветеранов зоны. Великолепная защита от пулевого и осколочного попадания. В серийное производство так и не попал, в виду чрезвычайной дороговизны и некоторых ошибок в проектировании. Не смотря на это, выпускается малыми партиями на подпольных предприятиях разных стран.";
        WeightSubject = 12f;
        // Protection 75 sits between FreedomExoskeletonSuit at 74 and DutyExoskeletonSuit at 76,
        // while Force stays 16 on all five exoskeletons.
        Protection = 75;
        XRayProtection = 2;
        ProtectionFromEject = 4;
        Force = 16f;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
