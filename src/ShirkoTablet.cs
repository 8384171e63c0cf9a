/*
 * Defines a quest item worth 3000 and weighing 0.03, typed QuestSubject, with icon, sound and a
 * one-line description.
 */
using UnityEngine;

public class ShirkoTablet : MutantPartBase
{
    //Планшет
    public ShirkoTablet()
    {
        NameSubject = "Планшет капитана Ширко";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Subject/tablet");
        AudioSlot = Resources.Load<AudioClip>("Sound/Suit/inv_ruck");
        CostSubject = 3000;
        DescriptionSubject = "Старый потертый офицерский планшет. Содержит план боевой операции военных на агропроме.";
        WeightSubject = 0.03f;
        // Unlike the two note items, it sets no TextOfDocument.
        TypeSubj = ItemData.TypeSubject.QuestSubject;
    }
}
