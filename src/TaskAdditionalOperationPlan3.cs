/*
 * Closing step of the military-plans quest. The constructor sets the finishing dialogue, a
 * three-dot placeholder description, empty item slots, zero money, a fixed icon and the additional
 * flag. It sets no point name and no go-to-point flag.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalOperationPlan3 : ConstructorTasks
{
    public TaskAdditionalOperationPlan3()
    {
        NameTask = "План военных у Одиночек"; // Название задания
        TextTask = "Привет, головорез.\n" +
            "Как видно, навел ты шороху на базе военных. Доставленные тобой документы, сорвали план военных по зачистке агропрома от вольных сталкеров. В ближайшее время можно не опасаться нападения. А там, как карта ляжет, поживем увидим. Бывай.";
        DescriptionTask = "..."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");

        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
