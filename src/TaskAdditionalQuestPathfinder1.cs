/*
 * Second Pathfinder step, which asks the player to kill the target. It sets no point name and no
 * go-to-point flag. Its icon comes from the first Data.CharacterD entry when one exists.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalquestPathfinder1 : ConstructorTasks
{
    public TaskAdditionalquestPathfinder1()
    {
        NameTask = "Убить Следопыта"; // Название задания
        TextTask = "Похоже, тот зомбированный, что бредет по дороге к Темной Долине, и есть наш Следопыт! \n" +
			"Подойти к нему без риска для жизни, как видно, не получится. Шмаляет во все стороны, без разбора! Помочь ему уже не возможно, жаль парня...";
        DescriptionTask = "Убить Зомбированного Следопыта."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // The Count guard keeps index 0 from being read on an empty list; in that case the icon is
        // a fixed texture.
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
