/*
 * Sets up the exchange step at the old factory on DarkValley. It takes a MercenaryPda, and the
 * final assignment makes the reward a BrokenPsiHelmet.
 */
using UnityEngine;

public class TaskGlobalchemist8_7 : ConstructorTasks
{
    public TaskGlobalchemist8_7()
    {
        this.NameTask = "Обмен";
        this.TextTask = "Принес ПДА командира? Забирай прибор и проваливай, мои люди начинают нервничать...";
        this.DescriptionTask = "Доставить прототип профессору";
        this.QuestSubject = new MercenaryPda();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharMersenary128"));
        this.NamePointTask = "Старый завод";
        this.MapName = "DarkValley";
        // Being the last assignment, this decides the reward item this task carries.
        this.RewardSubject = new BrokenPsiHelmet();
    }
}
