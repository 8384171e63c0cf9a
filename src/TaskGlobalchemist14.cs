/*
 * Sets up the fetch step in which an artefact must be brought to a wounded fighter. The quest item
 * slot holds a SoulArtefact, the first non-empty quest item in this chain. The reward slot stays
 * empty and the money stays zero.
 */
using UnityEngine;

public class TaskGlobalchemist14 : ConstructorTasks
{
    public TaskGlobalchemist14()
    {
        this.NameTask = "Артефакт для Хищника";
        this.TextTask = "Привет! Милости просим, если с миром пришел. Да ты ищешь нашего командира! Дела, значит такие, при выполнении очередной задачи он был сильно ранен. Чтобы сохранить ему жизнь мы доставили его до ближайшего укрытия, и буквально обложили его артефактами, поддерживающими в нем остатки жизни. Оставить его на погибель мы не можем, но и помощи ждать неоткуда. В сознание он не приходит. Необходим артефакт, быстро заживляющий раны. Бывалые сталкеры рассказывали об одном из таких чудо-артефактов, сильнейшем в своем роде. Они называли его - ''Душа''. Необходимо его найти и доставить Хищнику, это его последний шанс выжить...";
        this.DescriptionTask = "Доставить Хищнику артефакт ''Душа''";
        // Each construction of this task creates its own SoulArtefact instance as the required
        // item.
        this.QuestSubject = new SoulArtefact();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharChN_2_128"));
        this.NamePointTask = "Аномальная поляна";
        this.MapName = "RedForest";
    }
}
