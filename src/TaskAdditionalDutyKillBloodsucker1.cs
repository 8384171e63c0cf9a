using UnityEngine;
using System;
using Random = UnityEngine.Random;

/// <summary>
/// The Cyrillic "с" in the class name is the same as in the first step of this chain.
/// </summary>
public class TaskAdditionalDutyKillBloodsucker1 : ConstructorTasks
{
    public TaskAdditionalDutyKillBloodsucker1()
    {
		NameTask = "Исследовать насосную станцию"; // Название задания
		TextTask = "Обманчивая тишина, в районе станции.\n" +
			"Вороны не каркают... Ни псина, ни плоть не пробежит...\n" +
			"Донесение разведки Долга подтвердились, окрестности станции усеяны останками сталкеров, различных группировок. Попадаются даже фрагменты комбинезона ''Монолита''.\n" +
			"Как видно, причина этому отнюдь не стая слепых шавок.\n" +
			"Где же виновник этой резни? Пока хозяина нет дома, осмотрю аномалию, может повезет с каким артефактом или найду что-нибудь стоящее, а затем сматываюсь отсюда, пока цел...";
        // "Leave after exploring" is written only in this text; no flag here enforces it.
        DescriptionTask = "Исследовать аномалию на точке: Насосная станция, Бар. Покинуть точку после исследования."; // Описание выполнения

        NamePointTask = "Насосная станция"; //Имя точек пути
        MapName = "Bar"; //Имя карты для точек пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/FindArtefact");

        AdditionalTask = true; // Является ли задание дополнительным?

        // The reach-a-point flag stays on even though the step is about exploring the anomaly.
        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
