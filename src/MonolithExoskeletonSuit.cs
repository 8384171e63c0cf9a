/*
 * Sets up the most expensive suit item shown, priced at 60000, by assigning fixed values after the
 * ArmorItem constructor.
 */
using UnityEngine;

public class MonolithExoskeletonSuit : ArmorItem
{
    public MonolithExoskeletonSuit() : base()
    {
        NameSubject = "Экзоскелет Монолита";
        TextureSubject = Resources.Load("Sprites/Suit/Exo_monolith") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharExo256Monolith") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 60000;
        DescriptionSubject = "Экзоскелет боевиков из группировки «Монолит». Данная модель превосходно защищает от всех видов повреждений, однако встречается крайне редко. Экзоскелеты «Монолита» носят так называемые «танки» Монолита. Является практически наилучшим Экзоскелетом";
        WeightSubject = 12f;
        // Protection 77 is the highest of all the suits here.
        Protection = 77;
        XRayProtection = 3;
        ProtectionFromEject = 3;
        // Force 16 and ArtContainer 1 match the other exoskeletons.
        Force = 16f;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
