/*
 * Opening step of the pump-station scouting quest. The constructor sets the inherited task fields
 * to a long briefing, a two-goal description, a point name paired with a map key, empty item
 * slots, zero money, an icon, and the additional and go-to-point flags. Unlike the colt steps, it
 * also sets MapName, which ties the named point to a specific map.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalDutyKillBloodsucker : ConstructorTasks
{
    public TaskAdditionalDutyKillBloodsucker()
    {
        NameTask = "Разведка на насосной станции"; // Название задания
        TextTask = "Здорово, сталкер!\nЮжнее бара имеется заброшенная насосная станция, окруженная аномалиями. Радиационный фон там повышенный и сталкеры туда захаживают не часто. Раньше там было тихое местечко, но в последнее время, те кто отваживался туда направиться, обратно не возвращались.\n" +
            "Наши разведчики доложили, что в поблизости станции, стали попадаться высохшие до основания и обглоданные останки сталкеров.\n" +
            "Обычно, такие останки, оставляет кровосос, высасывая у бедолаги всю кровь, без остатка. После такой процедуры, от человека остается лишь высохшая оболочка.\n" +
            "Необходимо добраться до станции, разузнать, что, по чем... Может останки притащили слепые псы, что мало вероятно, а может и действительно, кровосос завелся, тогда его необходимо уничтожить.\n" +
            "Работенка непростая...\n" +
            "Возьмешься?"; // Текст задания
        DescriptionTask = "Добраться до точки: Насосная станция, Бар.\nОсмотреть местность, найти и уничтожить кровососа или стаю слепых псов."; // Описание выполнения

        NamePointTask = "Насосная станция"; //Имя двух точек пути
        // The map is identified by the Latin key "Bar", while NamePointTask and the other strings
        // around it are Russian display text. The two values are set together as a pair.
        MapName = "Bar"; //Имя карты двух точек пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/DutyBloodsucker");

        AdditionalTask = true; // Является ли задание дополнительным?

        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
