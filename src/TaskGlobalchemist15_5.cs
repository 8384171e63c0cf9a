/*
 * Sets up a step that, by its class suffix, sits between TaskGlobalchemist15 and
 * TaskGlobalchemist16. It redirects the player to the Shevchenko point on Backwater and carries no
 * items or money.
 */
using UnityEngine;

public class TaskGlobalchemist15_5 : ConstructorTasks
{
    public TaskGlobalchemist15_5()
    {
        this.NameTask = "Найти Фокса";
        this.TextTask = "Здорово, заходи, заходи... Каким ветром тебя занесло вглубь Зоны? Испытательный цех... Ключ-карта? Помнится, был у нас техник, жуткий пьяница, к слову говоря, так вот в похмельном бреду он что-то говорил об электронном ключе, который у него выкрал один из бандитов, кажется, его звали Фокс. Поспрашивай о нем на ''Шевченко'', но будь осторожен, бандиты - народ ненадежный. Удачи тебе.";
        this.DescriptionTask = "Добраться до ''Шевченко'' и найти Фокса";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/Beard128"));
        // The point label here is reused by the next step, so both steps share the same target
        // location.
        this.NamePointTask = "Шевченко";
        this.MapName = "Backwater";
    }
}
