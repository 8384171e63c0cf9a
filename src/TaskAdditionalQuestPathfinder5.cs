/*
 * Closing Pathfinder step, with a short reaction text, a three-dot name and an empty description.
 * Its icon is taken from the first Data.CharacterD entry, or from a fixed texture when that list
 * is empty.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalquestPathfinder5 : ConstructorTasks
{
    public TaskAdditionalquestPathfinder5()
    {
        NameTask = "..."; // Название задания
        TextTask = "Неплохо!\n" +
			"Это конечно не экзоскелет, но на первое время, очень даже может сгодится... Спасибо Следопыту за подарочек!";
        // The description is left empty rather than using the "..." placeholder that other closing
        // steps use.
        DescriptionTask = string.Empty; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        if(Data.CharacterD.Count > 0)
        {
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        }
        else
        {
            ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
        }

        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
