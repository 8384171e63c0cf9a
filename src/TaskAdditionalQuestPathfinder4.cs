/*
 * Pathfinder step that sends the player to the anomalous swamp to recover a jacket. Although the
 * description names a place, this constructor sets neither NamePointTask nor GetToPointQuest. It
 * sets only texts, empty item slots, zero money, a fixed icon and the additional flag.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalquestPathfinder4 : ConstructorTasks
{
    public TaskAdditionalquestPathfinder4()
    {
        NameTask = "Добраться до аномальной трясины"; // Название задания
        TextTask = "Спасибо, дружище, теперь я на Кордон, раны зализывать.\n" +
			"Без твоей помощи, мои извилины, спеклись бы безвозвратно. В награду, можешь забрать мою счастливую куртку из аномалии в Аномальная трясине. Куртка эта не простая, пролежав долгое время в аномалии, она обрела свойство ускорять метаболизм, тем самым помогает быстрее затягивать раны. К тому же в ней установлен контейнер для артефактов. Ни в жизнь бы с ней не расстался, но для тебя не пожалею. Бывай, брат."; // Текст задания
        DescriptionTask = "Добраться до аномальной трясины, Свалка. Найти в аномалии куртку."; // Описание выполнения

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // The icon is loaded from a fixed Resources path, not from Data.CharacterD; Load returns
        // null if no asset exists there.
        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconZombySuit128");

        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
