/*
 * Sets up the step that points the player toward a named fighter. The target point moves from the
 * Marsh base to a location on the RedForest map. No money or items are involved.
 */
using UnityEngine;

public class TaskGlobalchemist13 : ConstructorTasks
{
    public TaskGlobalchemist13()
    {
        this.NameTask = "В поисках Хищника";
        this.TextTask = "Неплохо, нам бы не помешал такой боец как ты! Я думаю, мы можем тебе доверять. Интересующего тебя бойца зовут Хищник. Он ветеран Зоны и не ко всем группировкам относится положительно. Он окажет тебе необходимую помощь, если ты с ним договоришься, и не будешь принадлежать ни к какой группировке... Ты найдешь его в Рыжем Лесу, там он выполняет наше поручение. Бывай.";
        this.DescriptionTask = "Найти Хищиника в Рыжем Лесу";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharChN_1_128"));
        this.NamePointTask = "Шахтный копер";
        // MapName must match the identifier other code uses for this map, so it is spelled exactly
        // as the later RedForest step spells it.
        this.MapName = "RedForest";
    }
}
