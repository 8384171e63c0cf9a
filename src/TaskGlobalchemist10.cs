/*
 * Sets up the story step where the recovered prototype is handed in at the scientists' bunker on
 * the Amber map. It gives 30000 money and no item.
 */
using UnityEngine;

public class TaskGlobalchemist10 : ConstructorTasks
{
    public TaskGlobalchemist10()
    {
        this.NameTask = "ПСИ-шлем на базе";
        this.TextTask = "Да, да? Это вы мой друг! Как продвигаются поиски? Вы нашли прототип! Действительно этот прибор помогает сопротивляться ПСИ-излучению. Он уникален и в недобрых руках может доставить много бед обитателям зоны, сталкерам, и в конце концов, науке. К сожалению прибор сильно поврежден и потребуется много времени на его востановление. В любом случае мы вам очень признательны, а вас за пределами бункера ожидает наш сталкер.";
        this.DescriptionTask = "Свободное перемещение по зоне";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 30000;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/saharov128"));
        // NamePointTask is the label of the target point, and MapName is the identifier of the map
        // that point belongs to.
        this.NamePointTask = "Бункер ученых";
        this.MapName = "Amber";
    }
}
