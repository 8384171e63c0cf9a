/*
 * Defines a variant of the Medved detector with the same Detector type and 6000 price, but its own
 * icon and description.
 */
using UnityEngine;

public class ModernizedMedvedDetector : MutantPartBase
{
    // Детектор Медведь модернизированный
    public ModernizedMedvedDetector()
    {
        NameSubject = "Модернизированный ''Медведь''";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Subject/medvedMod");
        AudioSlot = Resources.Load<AudioClip>("Sound/Suit/inv_ruck");
        CostSubject = 6000;
        DescriptionSubject = "Модернизированный неизвестным умельцем детектор ''Медведь''. Благодаря встроенными элементам с " +
            "частями артефакта ''Ночная звезда'', практически не имеет веса. В остальном полностью идентичен донору.";
        // Weight is zero, against 0.2 for the plain Medved, while the price stays 6000.
        WeightSubject = 0f;
        TypeSubj = ItemData.TypeSubject.Detector;
    }
}
