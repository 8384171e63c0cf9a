/*
 * Sets up a light suit item whose constructor assigns fixed stats after the base constructor,
 * including a Force value that most non-exoskeleton suits do not set.
 */
using UnityEngine;

public class EcologSuit : ArmorItem
{
    public EcologSuit() : base()
    {
        NameSubject = "Эколог СПП99";
        TextureSubject = Resources.Load("Sprites/Suit/Ecolog") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconEcolog128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 4300;
        DescriptionSubject = "Созданный для работы в условиях Зоны костюм защиты ССП-99. Используется экспедициями учёных и сотрудничающих с ними сталкеров-экологов. Встроенная система фильтрации воздуха и кондиционирования. Не рассчитан на ведение боевых действий.";
        WeightSubject = 4.2f;
        // Protection 28 is the lowest among suits that set both a description and a draw sound.
        Protection = 28;
        // An XRayProtection of 25 is the highest value shown, shared with EcologGreenSuit.
        XRayProtection = 25;
        ProtectionFromEject = 10;
        Force = 3f;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 2;
    }
}
