/*
 * Defines a suit-type ArmorItem whose constructor fills in display text, art, sound and numeric
 * stats; each value is assigned after the base constructor runs, so it replaces whatever ArmorItem
 * set for that member.
 */
using UnityEngine;

public class BerylSuit : ArmorItem
{
    public BerylSuit() : base()
    {
        NameSubject = "Бронекостюм ''Берилл''";
        // Resources.Load with the as cast leaves the field null if the asset is missing or is not
        // a Texture2D.
        TextureSubject = Resources.Load("Sprites/Suit/Berill") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharBerill128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 12000;
        DescriptionSubject = "Экипировка армейского спецназа, модифицированная для работы в условиях Зоны. В составе: армейский бронежилет с бериллиевым напылением, шлем. Предназначен для штуровых операций в областях с повышенным радиационным фоном. Слабоэффективен в условиях высокой аномальной активности.";
        WeightSubject = 7f;
        Protection = 63;
        ProtectionFromEject = 1;
        XRayProtection = 1;
        TypeSubj = ItemData.TypeSubject.Suit;
    }
}
