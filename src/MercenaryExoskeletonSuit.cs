/*
 * Creates an exoskeleton suit item with fixed stats; at weight 10 it is the lightest of the five
 * exoskeletons, while costing 58000 like DutyExoskeletonSuit.
 */
using UnityEngine;

public class MercenaryExoskeletonSuit : ArmorItem
{
    public MercenaryExoskeletonSuit() : base()
    {
        NameSubject = "Экзоскелет Наемников";
        TextureSubject = Resources.Load("Sprites/Suit/Exo_mercenary") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharExo256Mercenary") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 58000;
        DescriptionSubject = "Экзоскелет боевиков из группировки «Наемники». За основу взят военный экзоскелет, отличается о него цветовым решением. Некоторые материалы заменены на облегченные аналоги. Экзоскелеты «Наемников» обычно носят ветераны.";
        WeightSubject = 10f;
        // Protection 73 is the lowest among the exoskeletons, but its XRayProtection and
        // ProtectionFromEject of 3 match the Monolith exoskeleton.
        Protection = 73;
        XRayProtection = 3;
        ProtectionFromEject = 3;
        Force = 16f;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
