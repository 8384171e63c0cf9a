/*
 * Second stolen-loot step, which starts from a found note. It sets texts, empty item slots, zero
 * money and the additional flag. Its icon comes from the first Data.CharacterD entry or, if the
 * list is empty, from the quest-subject texture used by the opening step.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalReturnBearMod0 : ConstructorTasks
{
    public TaskAdditionalReturnBearMod0()
    {
        NameTask = "Найти Копченого"; // Название задания
        TextTask = "Найдена записка с рукописным текстом: \n" +
            "''Хмурый, после нашего гоп-стопа, сталкерня на агропроме громкий кипеш учинила. Пока не уляжется, сховал остатки хабара в наш тайник, ты знаешь о чем я... Как шум утихнет, скинем добытое или распилим между собой, поровну.\n" +
			"Думаю надобно ховаться, до времени. Я теряюсь в центре Зоны. Как вернешься со свалки, не мозоль глаза на Агропроме, дуй за мной, тебя учить не надо...\n" +
			"Бывай, свидимся.\n" +
			"Копченый.''\n" +
            "Как видно Хмурого я уже не догоню, время упущено. Ждать Копченого здесь небезопасно, но на Свалке, вполне можно его найти. ";
        DescriptionTask = "Добраться до Свалки. Найти Копченого."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // Only the list's size is checked; index 0 is read only when at least one entry exists.
        if (Data.CharacterD.Count > 0)
        {
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        }
        else
        {
            ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
        }
            // This runs after either branch, so the flag is set whichever icon was picked.
            AdditionalTask = true; // Является ли задание дополнительным?
    }
}
