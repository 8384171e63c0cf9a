/*
 * Defines the cheapest detector item in this document (1000), typed as Detector, with the 0.2
 * weight shared by the plain detectors.
 */
using UnityEngine;

public class OtklikDetector : MutantPartBase
{
    // Примитивный детектор
    public OtklikDetector()
    {
        NameSubject = "Детектор ''Отклик''";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Subject/otklik");
        AudioSlot = Resources.Load<AudioClip>("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Устаревшая модель детектора аномальной активности. Реагирует звуковым сигналом на попадание аномальных частичек в специальную камеру, при приближении к аномалиям. Ввиду простоты конструкции способен находить только самые распространённые артефакты.";
        WeightSubject = 0.2f;
        // Grouped with the other three detectors by this type rather than by class, since all of
        // them derive from MutantPartBase.
        TypeSubj = ItemData.TypeSubject.Detector;
    }
}
