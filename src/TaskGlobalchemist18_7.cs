/*
 * Sets up the step after the fight. It sets a portrait and the Backwater map but no NamePointTask,
 * so that field keeps its ConstructorTasks value.
 */
using UnityEngine;

public class TaskGlobalchemist18_7 : ConstructorTasks
{
    public TaskGlobalchemist18_7()
    {
        this.NameTask = "Противник уничтожен";
        this.TextTask = "Привет, брат! Я так понимаю - славная была охота... Изрядно вас бандиты потрепали. Главное, что живы остались. Теперь о делах. Схемы можешь передать любой из группировок, взамен получишь деньги и высокую репутацию, сможешь вступить в нее. Распорядись схемами по своему усмотрению, а я скоро тебя найду. До встречи, брат.";
        this.DescriptionTask = string.Empty;
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        // The portrait is the same Mehanik asset used by the Marsh step. Its path also has no 128
        // suffix.
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/Mehanik"));
        this.MapName = "Backwater";
    }
}
