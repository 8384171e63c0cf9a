/*
 * Sets up a free-roam farewell step. It assigns neither ImageTask nor NamePointTask, so both keep
 * their ConstructorTasks values, and it names only the Backwater map.
 */
using UnityEngine;

public class TaskGlobalchemist18_8 : ConstructorTasks
{
    public TaskGlobalchemist18_8()
    {
        this.NameTask = "Бывай, Хищник";
        this.TextTask = "Хищник: ''Ну вот, дружище, я помог тебе найти схемы и должен тебя покинуть. Славное получилось приключение, но сейчас наши пути расходятся. Может свидимся еще, да вспомним былое, а то еще в какую-нибудь передрягу вляпаемся... Бывай...''";
        this.DescriptionTask = "Свободное  перемещение по Зоне (фриплей)";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.MapName = "Backwater";
    }
}
