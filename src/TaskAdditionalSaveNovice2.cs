/*
 * Closing step of the novice-rescue quest. It sets the thanks dialogue, a three-dot description,
 * the village point name, empty slots, zero money, a fixed icon and the additional flag.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalSaveNovice2 : ConstructorTasks
{
    public TaskAdditionalSaveNovice2()
    {
        NameTask = "Баламут, на базе"; // Название задания
        TextTask = "Спасибо, дружище, выручил нашего человека!\n" +
                   "И что с этими новичками делать, ума не приложу? Как только в Зону попадают, так хабар им подавай! Учишь их, учишь, все без толку, пропадают пачками. Тут и бывалый то сталкер, сто раз осмотрится, чтобы шаг ступить, а эти... Как очухается, подзатыльников ему навешаю, чтобы на тот свет не торопился.\n" +
                   "Заглядывай к нам почаще, работенка у нас найдется!"; // Текст задания
        DescriptionTask = "..."; // Описание выполнения

        // The point name matches the escort step, but this step sets neither MapName nor a goal
        // flag.
        NamePointTask = "Деревня новичков"; //Имя третьей точки пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");

        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
