using UnityEngine;
using System;
using Random = UnityEngine.Random;

/// <summary>
/// Hand-over step. It reuses the waypoint flag, with "Ангар" as the target.
/// </summary>
public class TaskAdditionalColt2 : ConstructorTasks
{
    public TaskAdditionalColt2()
    {
        NameTask = "Кольт"; // Название задания
        TextTask = "Что с антирадами? Добыл? Молодчина!\nКак говорится: Уговор, дороже денег! Держи игрушку и тащи к хозяину, нам она без надобности.\nЕсли работенка нужна будет, давай к нам! Свободные руки всегда пригодятся..."; // Текст задания
        // Same DescriptionTask as the next step, so both show the same objective text.
        DescriptionTask = "Доставить кольт в Ангар на Свалке."; // Описание выполнения

        NamePointTask = "Ангар"; //Имя двух точек пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharPC596_128");

        AdditionalTask = true; // Является ли задание дополнительным?

        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
