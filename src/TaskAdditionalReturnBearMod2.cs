/*
 * Fourth stolen-loot step, which asks the player to carry the cache contents to the nearest loner
 * base. It sets texts, empty item slots, zero money and the additional flag.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalReturnBearMod2 : ConstructorTasks
{
    public TaskAdditionalReturnBearMod2()
    {
        NameTask = "Возвращение хабара сталкеров"; // Название задания
        TextTask = "Тайник найден, осталось его обыскать и доставить найденное на ближайшую базу одиночек, и как можно скорее. Что-то подсказывает мне, что местечко, между базами враждующих группировок, по определению не может быть спокойным.";
        DescriptionTask = "Доставить остатки хабара на ближайшую базу одиночек."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // Uses the first entry's suit icon when Data.CharacterD has any entries, and the shared
        // loot texture otherwise.
        if (Data.CharacterD.Count > 0)
        {
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        }
        else
        {
            ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
        }
            AdditionalTask = true;
    }
}
