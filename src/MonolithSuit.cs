/*
 * Configures a suit item whose constructor loads its sprites and draw sound by Resources path,
 * then assigns fixed price, weight and protection numbers over the ArmorItem defaults.
 */
using UnityEngine;

public class MonolithSuit : ArmorItem
{
    public MonolithSuit() : base()
    {
        NameSubject = "Комбинезон монолитовца";
        TextureSubject = Resources.Load("Sprites/Suit/SuitMonolith") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharMonolit128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 12000;
        DescriptionSubject = " Комбинезон бойцов группировки ''Монолит''. Производитель неизвестен. По защитным характеристикам немного уступает армейскому бронежилету аналогичного класса. По структуре напоминает широко распространенные среди нейтральных сталкеров комбинезоны, в которых бронежилет соединяется с костюмом противорадиационной защиты. Неплохо защищает от слабого стрелкового оружия.";
        WeightSubject = 5f;
        // Protection 56 is just above ChnThreeSuit's 54 at a much lower price, 12000 against
        // 30000, which equals BerylSuit's price.
        Protection = 56;
        XRayProtection = 3;
        ProtectionFromEject = 6;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
