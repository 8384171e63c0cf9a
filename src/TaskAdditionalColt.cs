/*
 * Defines the opening step of the colt side quest as a ConstructorTasks subclass whose constructor
 * only fills inherited fields: Russian display texts, a point name, empty subject and reward
 * items, zero money, an icon loaded from Resources, and two flags marking it as an additional
 * go-to-point task. Whatever reads these fields is outside this class.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalColt : ConstructorTasks
{
    public TaskAdditionalColt()
    {
        NameTask = "Найти кольт"; // Название задания
        TextTask = "В общем, история такая:\n" +
            "С неделю назад, на агропроме, в районе барьера, схлестнулись отряды Долга и Свободы. Пощипали друг друга и, вроде бы, без потерь разбежались. Все бы ничего, но во время заварухи, пара наших сталкеров, двигалась в направлении Бара. Соответственно ребята  под замес попали. И от одних досталось и вторые разбираться не стали, кто к ним проскочить пытается. В общем пришлось улепетывать, чтобы шальную пулю не поймать. В той спешке, мой боец оружие выронил, кольт... Кольт этот не простой, доработан нашими умельцами, в свое время от отца Валериана достался, за особые заслуги.\n" +
            "Хотелось бы вернуть оружие законному владельцу...\nКак добудешь, тащи в Ангар на Свалке, нечего с ним по всей Зоне таскаться... Там и награду получишь."; // Текст задания
        DescriptionTask = "Добраться до Барьера, Свалка. Найти кольт сталкера."; // Описание выполнения

        NamePointTask = "Барьер"; //Имя двух точек пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        // If no asset exists at this Resources path, Load returns null, and ImageTask ends up null
        // after the cast.
        ImageTask = ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/GarbageColt");

        AdditionalTask = true; // Является ли задание дополнительным?

        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
