/*
 * Sets up the step where a mercenary PDA must be returned at the old factory on the DarkValley
 * map. The reward slot stays empty.
 */
using UnityEngine;

// Определяем классы квестов

public class TaskGlobalchemist8_5 : ConstructorTasks
{
    public TaskGlobalchemist8_5()
    {
        this.NameTask = "Вернуть ПДА";
        this.TextTask = "Чего тебе? Наш командир погиб и задание провалено, возвратится на базу в Мертвый город мы не смогли... Прибор? Он поврежден и уже не представляет никакой ценности. Ты получишь его только в обмен на ПДА нашего командира...";
        this.DescriptionTask = "Вернуть ПДА и забрать ПСИ-шлем";
        // The required item is a MercenaryPda, the same type the two exchange steps ask for.
        this.QuestSubject = new MercenaryPda();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharMersenary128"));
        this.NamePointTask = "Старый завод";
        this.MapName = "DarkValley";
    }
}
