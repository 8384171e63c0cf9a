/*
 * Sets up an ambush step on Backwater whose short goal is an empty string. No items or money are
 * involved.
 */
using UnityEngine;

public class TaskGlobalchemist18_5 : ConstructorTasks
{
    public TaskGlobalchemist18_5()
    {
        this.NameTask = "Засада";
        // The doubled apostrophes inside this C# string are literal characters that act as
        // quotation marks around the speech.
        this.TextTask = "Фокс: ''Ну, привет, горемычные! Нашли, что искали? Тогда стволы на землю и выворачивай карманы по одному, а не то проделаю в башке пару новых дырок... Всю черную работу вы за меня сделали, а гонорара за схемы мне хватит на всю оставшуюся жизнь... Подорвали, пацаны!''";
        this.DescriptionTask = string.Empty;
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharBandinVeteran128"));
        this.NamePointTask = "Испытательный цех";
        this.MapName = "Backwater";
    }
}
