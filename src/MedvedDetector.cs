/*
 * Defines a mid-range detector item with icon, inventory sound, price, description and weight,
 * typed as Detector.
 */
using UnityEngine;

public class MedvedDetector : MutantPartBase
{
    // Детектор Медведь
    public MedvedDetector()
    {
        NameSubject = "Детектор ''Медведь''";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Subject/medved");
        AudioSlot = Resources.Load<AudioClip>("Sound/Suit/inv_ruck");
        // Same price as the modernized variant (6000). The two differ only in text, icon and
        // weight.
        CostSubject = 6000;
        DescriptionSubject = "Детектор аномальной активности прошлого поколения. Снабжён локатором аномальных образований и светодиодным таблом для отображения направления к артефакту. К сожалению, несколько устаревший список обнаруженных артефактов зашит в прибор на аппаратном уровне. Обнаруживает артефакт автоматически.";
        WeightSubject = 0.2f;
        // The Detector type groups it with the Otklik, modernized Medved and Veles detectors in
        // this document.
        TypeSubj = ItemData.TypeSubject.Detector;
    }
}
