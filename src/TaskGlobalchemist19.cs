/*
 * Sets up a free-roam step that assigns no item, money, point or map. Its portrait comes from the
 * first character's suit, or from a generic suit icon when no character exists.
 */
using UnityEngine;

public class TaskGlobalchemist19 : ConstructorTasks
{
    public TaskGlobalchemist19()
    {
        this.NameTask = "Временная передышка";
        this.TextTask = "Уж больно нервное выдалось последнее приключение. Вот сбагрю эти схемы и спрячусь где-нибудь в глубинах Зоны, пока Механик новую работенку не подкинет... (конечный квест на данный момент)";
        this.DescriptionTask = "Свободное  перемещение по Зоне (фриплей)";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/QuestSubject/stancia"));
        // An empty CharacterD list takes the else branch, so index zero is only read when at least
        // one character exists.
        if (Data.CharacterD.Count > 0)
            this.ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        else
            this.ImageTask = (Texture2D) Resources.Load("Sprites/IconChar/iconStalkerSuit128");
    }
}
