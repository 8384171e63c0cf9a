/*
 * Defines the most expensive detector here (15000), with icon, sound, description, the 0.2 weight
 * and the Detector type.
 */
using UnityEngine;

public class VelesDetector : MutantPartBase
{
    // Детектор Велес
    public VelesDetector()
    {
        NameSubject = "Детектор ''Велес''";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Subject/veles");
        AudioSlot = Resources.Load<AudioClip>("Sound/Suit/inv_ruck");
        // The price is 15000, against 6000 for both Medved variants and 1000 for Otklik.
        CostSubject = 15000;
        DescriptionSubject = "Детектор-сканер нового поколения, используемый учёными. Благодаря трём усовершенствованным регистрационным камерам расположение артефакта относительно детектора показывается на специальном экране. Способен фиксировать излучение и присутствие аномалий на расстоянии";
        WeightSubject = 0.2f;
        TypeSubj = ItemData.TypeSubject.Detector;
    }
}
