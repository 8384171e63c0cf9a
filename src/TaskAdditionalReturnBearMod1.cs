/*
 * Third stolen-loot step, the meeting that reveals where the cache is. The constructor sets texts,
 * a description naming the ventilation shaft, empty item slots, zero money and the additional
 * flag.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalReturnBearMod1 : ConstructorTasks
{
    public TaskAdditionalReturnBearMod1()
    {
        NameTask = "Тайник Хмурого и Копченого"; // Название задания
        TextTask = "Стой, сталкер, не стреляй.\nМеня зовут, Хмурый. Я под паханом работаю. Подранили меня твои дружки, нейтралы, дотянуть бы до своих.\n" +
            "Не будь редиской, уйди с дороги. У тебя свой путь, у меня свой. Даст бог, не встретимся больше...\nНа агропроме говоришь, хабар у сталкеров отжали?\n" +
            "Да, было дело, пару недотеп обчистили. Ну да это дело житейское, вчера нам свезло, сегодня, как видишь, тебе... Но коли, перегнули чуть, так извиняйте, не со зла.\n" +
            "Посторонись, мил человек, не гоже правильному сталкеру с полудохлым бандюгой, счета сводить, а я так и быть, скажу, где Копченый, ваш хабар припрятал.\n" +
            "Наш тайник находится вентиляционной шахте, южнее завода ''Агропром''.\n" +
            "Бывай, сталкер.";
        DescriptionTask = "Добраться до точки: ''Вентиляционная шахта'', Агропром. Забрать из тайника остатки хабара.";

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

		// Here the list only decides which fixed texture to load. A non-empty Data.CharacterD
		// selects a character icon, but no entry of the list is read.
		if (Data.CharacterD.Count > 0)
		{
			ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharCloak128");
		}
		else
		{
			// When there is no character data, the shared loot-quest texture is used instead.
			ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
		}
        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
