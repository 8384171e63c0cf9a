using UnityEngine;
using System;
using Random = UnityEngine.Random;

/// <summary>
/// The class name differs from the file name. Code that looks the step up must use the class name,
/// not the file name.
/// </summary>
public class TaskAdditionalSaveNovice : ConstructorTasks
{
    public TaskAdditionalSaveNovice()
    {
        NameTask = "Спасти новичка"; // Название задания
        TextTask = "Привет, сталкер. Есть для тебя работенка...\nНовичок, наш, Баламут, запропастился куда-то. Говорили ему, никуда носа не высовывать, так нет же, то к элеватору рванет, то к ферме. "
            + "Самостоятельный, видите ли, а опыта в Зоне никакого... Теперь вот, вторые сутки ни слухи, ни духу, только КПК в районе перевернутого тепловоза отслеживается. Последнее сообщение с просьбой о помощи. "
            + "Сгоняй, разведай, что да как... За наградой дело не встанет."; // Текст задания
        DescriptionTask = "Добраться до точки: Перевернутый тепловоз, Кордон. Отыскать Баламута."; // Описание выполнения

        // Only the waypoint name and MapName set the target. No coordinates are given in this
        // class.
        NamePointTask = "Перевернутый тепловоз"; //Имя третьей точки пути
        MapName = "Kordon"; //Имя карты 3 точки пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/novice");

        AdditionalTask = true; // Является ли задание дополнительным?

        // Marks a reach-a-point step. Without MapName above, the point name alone would not say
        // which map to search.
        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
