/*
 * Sets up the step where Renegades must be cleared from the marshes. It keeps the point label and
 * map of the preceding step but uses a different portrait.
 */
using UnityEngine;

public class TaskGlobalchemist12 : ConstructorTasks
{
    public TaskGlobalchemist12()
    {
        this.NameTask = "Выбить Ренегатов с болот";
        this.TextTask = "Привет, сталкер. Мы не скажем тебе ни слова о своих людях, до тех пор, пока не убедимся в чистоте твоих намерений. Давай так, ты помогаешь уничтожить всех Ренегатов с болот, а там посмотрим...";
        this.DescriptionTask = "Выбыть Ренегатов с болот";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharChN_1_128"));
        this.NamePointTask = "База Чистого Неба";
        this.MapName = "Marsh";
    }
}
