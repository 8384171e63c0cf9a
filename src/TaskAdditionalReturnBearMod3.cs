/*
 * Closing stolen-loot step. It sets a thank-you text, a three-dot description, empty slots, zero
 * money, the additional flag, and a fixed icon chosen by whether character data exists.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalReturnBearMod3 : ConstructorTasks
{
    public TaskAdditionalReturnBearMod3()
    {
        NameTask = "Хабар сталкеров доставлен"; // Название задания
        // The hero name is read from PlayerPrefs and concatenated into TextTask once, when this
        // object is built.
        TextTask = "Молодчина, " + PlayerPrefs.GetString("HeroName") + "! Сдается мне, что Хмурый и Копченый, еще не скоро появятся на Агропроме.\n" + 
            "Спасибо за артефакты. Детектор и остальное, что нашел, можешь себе оставить в качестве платы за труд.\n" + 
            "Детектор, что нашел, особенный. Второго такого, во всей Зоне не сыщешь...\n" + 
            "Бывай, дружище!";
        DescriptionTask = "..."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

     	// Both branches load fixed textures; the list's contents are never indexed here.
     	if (Data.CharacterD.Count > 0)
		{
			ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
		}
		else
		{
			ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
		}

        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
