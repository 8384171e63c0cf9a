/*
 * Closing step of the scout-report quest. It sets the dialogue, a three-dot description, empty
 * item slots and a fixed icon. This constructor sets no point name and no flags, not even
 * AdditionalTask.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalScoutReport0 : ConstructorTasks
{
    public TaskAdditionalScoutReport0()
    {
        NameTask = "Отчет разведчиков"; // Название задания
        TextTask = "Печально. Ребятки сделали свое дело, но заплатили за это своими жизнями... Спасибо тебе за помощь, сталкер. Я доложил командованию о твоей помощи и теперь наши бойцы перестанут тебя атаковать. "
            + "Заглядывай к нам, может быть еще найдется для тебя работенка. Может со временем ты станешь Военным Сталкером..."; // Текст задания
        DescriptionTask = "..."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается
        // This is the only task here with a nonzero reward, 2000; every other step sets 0.
        RewardMoney = 2000; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBerill128");
    }
}
