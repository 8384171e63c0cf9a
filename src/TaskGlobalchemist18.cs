/*
 * Sets up the workshop step. The keycard is the required item and experimental weapon schematics
 * are the reward. The portrait is the player's first character's suit icon when a character
 * exists, and a generic stalker suit icon otherwise.
 */
using UnityEngine;

public class TaskGlobalchemist18 : ConstructorTasks
{
    public TaskGlobalchemist18()
    {
        this.NameTask = "Схемы оружия";
        this.TextTask = "Еще одно мрачное местечко в Зоне. Пробраться внутрь стоило немалых трудов... Как обычно в подземных лабораториях полно старого оборудования, проржавевшего до основания. Разбросаны листы бумаги и части механизмов, истлевшие трупы мутантов и... останки сталкера! Осмотрим... медикаменты и консервы с истекшим сроком годности, стопки пожелтевшей бумаги. На листах хорошо сохранились схемы и рисунки. Берем схемы и проваливаем отсюда...";
        this.DescriptionTask = "Доставить схемы на ближайшую базу экологов, в Лесничество.";
        this.QuestSubject = new MagneticKeycard();
        this.RewardSubject = new ExperimentalWeaponSchematics();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/QuestSubject/dokuments_1"));
        // The Count check guards the index-zero access. With an empty CharacterD list, the generic
        // icon is loaded instead.
        if (Data.CharacterD.Count > 0)
            this.ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        else
            this.ImageTask = (Texture2D) Resources.Load("Sprites/IconChar/iconStalkerSuit128");
        this.NamePointTask = "Испытательный цех";
        this.MapName = "Backwater";
    }
}
