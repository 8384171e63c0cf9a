/*
 * First step of the military-plans quest. The constructor fills inherited fields with a briefing
 * about the Agroprom institute, a description, a point name, empty item slots, zero money and a
 * Resources icon. Of the flags, only AdditionalTask is set; GetToPointQuest is not assigned here,
 * so it keeps whatever value the base class gives it.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalOperationPlan : ConstructorTasks
{
    public TaskAdditionalOperationPlan()
    {
		NameTask = "Разведать планы военных"; // Название задания
		TextTask = "В последнее время в районе института ''Агропром'', серьезно оживились военные. Подобное движение, обычно  не сулит ничего хорошего. Неплохо бы нам разведать, не готовится ли очередная боевая операция по зачистке близлежащей территории Агропрома. Ох и натерпелся наш брат сталкер от штурмовых операций...\n" +
            "Необходимо пробраться в здание института и добыть любые сведения, лучше документы, о ближайших планах вояк на Агропроме.";
        DescriptionTask = "Добраться до точки: ''Институт Агропром''. Добыть сведения о планах военных на агропроме."; // Описание выполнения

        NamePointTask = "Институт Агропром"; //Имя точки пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");

        AdditionalTask = true; // Является ли задание дополнительным?
    }
}
