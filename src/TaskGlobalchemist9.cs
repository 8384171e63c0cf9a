/*
 * Sets up the step of carrying the BrokenPsiHelmet back to the bunker on Amber. It has no reward,
 * and its portrait comes from the first character's suit when one exists.
 */
using UnityEngine;

public class TaskGlobalchemist9 : ConstructorTasks
{
    public TaskGlobalchemist9()
    {
        this.NameTask = "Возвращение прототипа";
        this.TextTask = "Ну что же, исправен он или нет, это уже дело профессора. Гланое, что прибор найден, теперь мое дело доставить его в бункер на Янтаре.";
        this.DescriptionTask = "Доставить прототип профессору";
        // The required item here is the same BrokenPsiHelmet type that the exchange steps give as
        // their reward.
        this.QuestSubject = new BrokenPsiHelmet();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/QuestSubject/scientist"));
        // Checking Count first keeps CharacterD[0] from being read when the list is empty.
        if (Data.CharacterD.Count > 0)
            this.ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        else
            this.ImageTask = (Texture2D) Resources.Load("Sprites/IconChar/iconStalkerSuit128");
        this.NamePointTask = "Бункер ученых";
        this.MapName = "Amber";
    }
}
