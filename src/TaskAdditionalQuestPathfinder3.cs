/*
 * Delivery step of the Pathfinder chain. The constructor sets texts about bringing medicine, empty
 * item slots, zero money, the additional flag, and an icon chosen from shared character data.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalquestPathfinder3 : ConstructorTasks
{
    public TaskAdditionalquestPathfinder3()
    {
        NameTask = "Доставить Следопыту ПСИ-блокаду"; // Название задания
        TextTask = "Неуютное местечко! Видимо, Следопыт, спокойнее места для схрона найти не смог,... ну или не захотел. \n" +
			"Да бог с ним, необходимо доставить препараты Следопыту, пока он окончательно умишком не тронулся.";
        DescriptionTask = "Доставить Препараты Следопыту."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // This is evaluated once, when the object is built. If the list is empty, the fixed
        // stalker-suit texture is loaded instead.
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
