/*
 * Configures a hide-type suit item that uses one sprite for both texture and character icon and
 * has no description or draw sound.
 */
using UnityEngine;

public class FleshHideSuit : ArmorItem
{
    /// <summary>
    /// Even without an explicit base(), the parameterless ArmorItem constructor still runs first.
    /// </summary>
    public FleshHideSuit()
    {
        NameSubject = "Шкура плоти";
        TextureSubject = Resources.Load("Sprites/IconChar/FleshSkin") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/FleshSkin") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/Mutant128Dead") as Texture2D;
        CostSubject = 1000;
        WeightSubject = 18f;
        Protection = 19;
        XRayProtection = 2;
        ProtectionFromEject = 10;
        TypeSubj = ItemData.TypeSubject.Suit;
    }
}
