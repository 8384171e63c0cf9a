/*
 * Sets up the exchange step at the scientists' bunker on Amber. A MercenaryPda is the required
 * item, and the assignment at the end of the constructor sets the reward.
 */
using UnityEngine;

public class TaskGlobalchemist8 : ConstructorTasks
{
    public TaskGlobalchemist8()
    {
        this.NameTask = "Обмен и возвращение прототипа";
        this.TextTask = "Чего тебе? Наш командир погиб и задание провалено. Возвратится на базу в Мертвый город мы не смогли... Прибор? Он поврежден и уже не представляет никакой ценности. Верни ПДА командира,  забирай прибор, если он тебе так необходим, и проваливай отсюда, мои люди начинают нервничать.";
        this.DescriptionTask = "Доставить прототип профессору";
        this.QuestSubject = new MercenaryPda();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharMersenary128"));
        this.NamePointTask = "Бункер ученых";
        this.MapName = "Amber";
        // This runs last in the constructor, so the reward item this task ends up with is a
        // BrokenPsiHelmet.
        this.RewardSubject = new BrokenPsiHelmet();
    }
}
