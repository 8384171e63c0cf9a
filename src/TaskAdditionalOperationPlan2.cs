/*
 * Third step of the military-plans quest. It is another field-only constructor with no point name.
 * The icon comes from the first entry of Data.CharacterD when that list is non-empty, and from a
 * fixed Resources texture otherwise.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalOperationPlan2 : ConstructorTasks
{
    public TaskAdditionalOperationPlan2()
    {
        NameTask = "Доставить план военных Одиночкам"; // Название задания
        TextTask = "Капитан, бывалый вояка, жаль парня, но в бою либо ты, либо тебя...\nСведения о боевой операции военных у Ширко в рюкзаке, теперь бы мигом найти в нем документы и бегом на ближайшую базу Одиночек. Сдается служивые так просто это дело не оставят...";
        DescriptionTask = "Найти у Капитана Ширко план операции доставить его на ближайшую базу одиночек."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // This check runs only at construction; an empty list falls through to the fixed texture.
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
