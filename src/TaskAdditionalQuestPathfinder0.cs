/*
 * Opening step of the Pathfinder side quest. The constructor fills inherited task fields with a
 * briefing, a description pointing to the road toward the dark valley, a point name, empty item
 * slots, zero money and a fixed icon. It sets both the additional and go-to-point flags. Unlike
 * the novice and pump-station steps, it sets no MapName.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

/// <summary>
/// C# names are case-sensitive, so anything creating this task must use the lowercase "quest"
/// spelling, which differs from the file name.
/// </summary>
public class TaskAdditionalquestPathfinder0 : ConstructorTasks
{
    public TaskAdditionalquestPathfinder0()
    {
        NameTask = "Найти Следопыта"; // Название задания
        TextTask = "Был у нас сталкер, Следопытом его звали. \n" +
			"Смышленый паренек, в любую аномалию мог без детектера зайти и без царапины выбраться. Раны на нем, как на собаке заживали, мутанты стороной обходили.\n" +
			"Продвинутой снарягой в жизни не пользоваться, сталкерскую куртку ни на какой комбинезон менять не хотел. Одним словом, с секретами паренек.\n" +
			"Подался он как-то в глубину Зоны, да попал толи по контролера, толи под действие локального пси-излучения. В итоге видели похожего сталкера, умишком тронувшегося,... бродит бесцельнопо свалке, мычит, что-то хрипит, слюна изо рта стекает,... по всей видимости зомбирован.\n" +
			"Надо бы проверить, он или еще какой бедолага. Если сможешь в чувство его привести, так будь любезен, постарайся, а не сумеешь, так избавь сталкера от мучений..."; // Текст задания
        DescriptionTask = "Добраться до точки: Дорога в темную долину, Свалка. Найти Следопыта."; // Описание выполнения

        NamePointTask = "Дорога в темную долину"; //Имя третьей точки пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");

        AdditionalTask = true; // Является ли задание дополнительным?

        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
