/*
 * Builds a suit item by assigning a fixed name, Resources asset paths, price, weight and
 * protection numbers after the ArmorItem constructor, so these replace its defaults.
 */
using UnityEngine;

public class UniversalProtectionSuit : ArmorItem
{
    public UniversalProtectionSuit() : base()
    {
        NameSubject = "Универсальная защита";
        TextureSubject = Resources.Load("Sprites/Suit/PS5") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharPC596_128") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 13000;
        DescriptionSubject = "Современная, доработанная модель комбинезона «Долга». Больше подходит новобранцам из сталкеров, которые привыкли к относительно лёгким костюмам. В отличие от серии ПС3, обеспечивает хорошую защиту от аномального воздействия и при этом способен остановить пистолетную пулю. ";
        WeightSubject = 5f;
        // Protection 50 at 13000 compares with DutyArmorSuit's 60 at 18000, but here
        // XRayProtection and ProtectionFromEject are 2 rather than 0.
        Protection = 50;
        XRayProtection = 2;
        ProtectionFromEject = 2;
        TypeSubj = ItemData.TypeSubject.Suit;
        ArtContainer = 1;
    }
}
