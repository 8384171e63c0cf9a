/*
 * Opening step of the stolen-loot quest. The constructor fills inherited task fields with a
 * briefing, a description naming the swamp camp, empty item slots, zero money, an icon and the
 * additional flag. No point name or go-to-point flag is set, so the location appears only in the
 * description text.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalReturnBearMod : ConstructorTasks
{
    public TaskAdditionalReturnBearMod()
    {
        NameTask = "Найти награбленный хабар"; // Название задания
        TextTask = "С неделю назад, пара наших сталкеров возвращалась на базу на Агропроме, со стороны Янтаря. Добыли достойный хабар и на радостях, в безмятежности, прошляпили засаду бандитов. Одним словом, разули их, до ботинок...\nМы, как прознали, про разбой, кинулись на поиски беспредельщиков. Постреляли, пошумели, часть хабара удалось вернуть, а остальное, как в воду кануло. Никакие поиски результатов не дают.\nСгоняй до бандитского лагеря на болоте, пошукай там... Одним словом найди следы пропавшего хабара.";
        DescriptionTask = "Добраться до точки: ''Лагерь на болоте'', Агропром. Найти оставшуюся часть хабара сталкеров."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // The later loot steps fall back to this same texture path when there is no character
        // data.
        ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");

        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
