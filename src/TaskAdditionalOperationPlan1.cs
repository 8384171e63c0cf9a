/*
 * Second step of the military-plans quest. It has no point name, and its icon is chosen at
 * construction time from shared game data.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalOperationPlan1 : ConstructorTasks
{
    public TaskAdditionalOperationPlan1()
    {
        NameTask = "Найти капитана Ширко"; // Название задания
        TextTask = "Вылазка в знание института принесла свои плоды. Среди хлама и ржавого мусора, был обнаружен старый насыпной сейф, в котором находился пакет с рапортом исполняющего обязанности командира боевой группы военных, капитана Ширко, вышестоящему руководству.\n" +
            "В рапорте описаны результаты разведки на территории комплекса Агропром. Указывается сведения о получении плана проведения боевой операции.\n" +
            "Как видно, мне теперь необходимо найти этого капитана и добыть у него план операции любым способом.";
        DescriptionTask = "Найти капитана Ширко. Добыть любым способом план операции."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // Data.CharacterD is read once, while this object is being built. When the list is empty,
        // the indexer is skipped, so index 0 is never read on an empty list.
        if(Data.CharacterD.Count > 0)
        {
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        }
        else
        {
            // Fallback texture for an empty character list; it is null if the asset is missing.
            ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
        }

        AdditionalTask = true;
    }
}
