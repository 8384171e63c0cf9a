/*
 * Sets up the fight step in the workshop. The briefing includes the player's saved hero name, and
 * the portrait follows the first character's suit when one exists.
 */
using UnityEngine;

public class TaskGlobalchemist18_6 : ConstructorTasks
{
    public TaskGlobalchemist18_6()
    {
        this.NameTask = "Принять бой";
        // PlayerPrefs.GetString reads the HeroName key only once, during construction. The text
        // keeps that name even if the stored value changes later.
        this.TextTask = "Хищник: ''Ты, "+ PlayerPrefs.GetString("HeroName") + ", как хочешь, а мне, как бойцу с приличным стажем, не пристало шарахаться от бандюганов с хлопушками. Может быть, это будет мой последний бой, но я приму его с честью. Я вперед, прикрой мне спину...''";
        this.DescriptionTask = "Принять бой, уничтожить бандитов";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/QuestSubject/killer0"));
        // Checking Count first keeps CharacterD[0] from being read when the list is empty.
        if (Data.CharacterD.Count > 0)
            this.ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        else
            this.ImageTask = (Texture2D) Resources.Load("Sprites/IconChar/iconStalkerSuit128");
        this.NamePointTask = "Испытательный цех";
        this.MapName = "Backwater";
    }
}
