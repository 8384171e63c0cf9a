using UnityEngine;
using System;
using Random = UnityEngine.Random;

/// <summary>
/// Kill step that still reuses the reach-a-point flag and waypoint. Nothing here names the creature
/// to kill.
/// </summary>
public class TaskAdditionalDutyKillBloodsucker2 : ConstructorTasks
{
    public TaskAdditionalDutyKillBloodsucker2()
    {
		NameTask = "Убить кровососа"; // Название задания
		TextTask = "Вот и хозяин станции нарисовался!\nОгроменный, как псевдогигант!\nУбежать, видимо не получится... Придется вступить в схватку.";
        DescriptionTask = "Убить кровососа в районе насосной станции, Бар."; // Описание выполнения

        NamePointTask = "Насосная станция"; //Имя точек пути
        MapName = "Bar"; //Имя карты для точек пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // Uses an IconChar asset for a monster rather than a QuestSubject image.
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/Bloodsucker128");

        AdditionalTask = true; // Является ли задание дополнительным?

        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
