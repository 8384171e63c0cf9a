using UnityEngine;
using System;
using Random = UnityEngine.Random;

/// <summary>
/// Reward dialogue. The artefact is mentioned only in TextTask; RewardSubject is empty and the
/// money is 0.
/// </summary>
public class TaskAdditionalColt3 : ConstructorTasks
{
    public TaskAdditionalColt3()
    {
        NameTask = "Кольт сталкера"; // Название задания
        TextTask = "Вот, молодчина! Нашел таки!\nВещица дорога как память! Славные были денечки...\n" +
            "А ты, как я посмотрю, шустрый парень! Бьюсь об заклад, иголку в стоге сена найдешь, и без всяких преувеличений! Держи взамен... артефакт, он хоть и распространен повсеместно, но всегда пригодится!\nКак будешь на нашей базе, заходи, твоя помощь всегда пригодится..."; // Текст задания
        DescriptionTask = "Доставить кольт в Ангар на Свалке."; // Описание выполнения

        NamePointTask = "Ангар"; //Имя двух точек пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");

        AdditionalTask = true; // Является ли задание дополнительным?

        // Still flagged as reach-a-point, so the step can complete again at Ангар.
        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
