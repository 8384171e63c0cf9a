/*
 * Sets up the step where the player must bring 25000 to a dealer. The amount appears only in the
 * text, and RewardMoney stays 0.
 */
using UnityEngine;

public class TaskGlobalchemist16 : ConstructorTasks
{
    public TaskGlobalchemist16()
    {
        this.NameTask = "Барыга Фокс";
        this.TextTask = "Какого лешего вам от меня надо? Ключ-карта! Хе, хе... Кое-кто предлагал мне за нее кругленькую сумму, но я смогу уступить вам ее тысяч так за... 25, и деньги вперед... Как говорил один персонаж по кличке ''Монтёр'': утром деньги - вечером товар, вечером деньги - утром товар...";
        // The 25000 in this short goal is plain text. No field of this task holds that amount.
        this.DescriptionTask = "Принести 25000 ru для Фокса";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharBandinVeteran128"));
        this.NamePointTask = "Шевченко";
        this.MapName = "Backwater";
    }
}
