/*
 * Sets up a light suit item; its weight of 3.5 is the lowest of the suits shown, paired with
 * Protection 40.
 */
using UnityEngine;

public class WindOfFreedomSuit : ArmorItem
{
    public WindOfFreedomSuit() : base()
    {
        NameSubject = "Ветер свободы";
        TextureSubject = Resources.Load("Sprites/Suit/Veter") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharWindFreedom128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        // AudioSlot loads the same draw clip path as most suits here, so replacing that asset
        // changes all of them.
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 10500;
        DescriptionSubject = "Модернизированный ремесленниками группировки ''Свобода'', облегчённый комбинезон сталкера. Лёгкий армейский бронежилет плюс накладные усиливающие кевларовые пластины. Способен защитить от слабого оружия. Ткань комбинезона обработана специальным составом, повышающим сопротивление аномальной активности.";
        WeightSubject = 3.5f;
        Protection = 40;
        XRayProtection = 1;
        ProtectionFromEject = 2;
        TypeSubj = ItemData.TypeSubject.Suit;
        // ArtContainer is 1, as on GuardianOfFreedomSuit.
        ArtContainer = 1;
    }
}
