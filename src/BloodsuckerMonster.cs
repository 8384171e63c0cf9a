/*
 * Describes the drop from a bloodsucker as an inventory entry. It sets name, icon and a long lore
 * text on the inherited MutantPartBase properties.
 */
using UnityEngine;

public class BloodsuckerMonster : MutantPartBase
{
    // Дроп с кровососа
    public BloodsuckerMonster()
    {
        NameSubject = "Кровосос";
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/Bloodsucker128");
        // The description is built from several literals joined with +. Each piece ends or begins
        // with a space, so the words stay separated in the joined text.
        DescriptionSubject = "Легендарный монстр - матёрые сталкеры описывают его как высокого сутулого гуманоида со множеством " +
            "щупалец на месте рта. По их словам, с помощью щупалец данное существо питается: впиваясь ими в шею живой жертвы, оно парализует" +
            " свою добычу и высасывает её кровь; после такой процедуры от человека остаётся лишь высохшая, напоминающая мумию оболочка. " +
            "Наиболее удивительное в кровососе - его способность становиться невидимым. Мало кто из очевидцев мутанта остался в живых.";

        // No cost, weight or inventory sound is assigned here, unlike the detector and document
        // items, so those values come from MutantPartBase unchanged.
        TypeSubj = ItemData.TypeSubject.None;
    }
}
