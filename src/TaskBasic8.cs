/*
 * Builds a basic-story stage that sends the hero to the scientists' bunker, filling inherited
 * ConstructorTasks fields without setting AdditionalTask or SubjectQuest.
 */
using UnityEngine;
//Механик уходит, герой направляется к экологам
public class TaskBasic8 : ConstructorTasks
{
    public TaskBasic8()
    {
        NameTask = "Вечный Странник";
        TextTask = "Прости, брат. Я не закончил свое дело. До безопасного места ты доберешься и без меня. " +
                   "Ученым на янтаре требуется помощь опытного сталкера. Я думаю, ты справишься. Как выполнишь " +
                   "поручение экологов, я найду тебя. А сейчас, не пытайся следовать за мной или искать меня. До встречи.";
        DescriptionTask = "Добраться до бункера экологов.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/Mehanik");
        // These point and map strings are equal to those in TaskAdditionalMercenaryGroup0, so
        // changing the bunker's name means editing both.
        NamePointTask = "Бункер ученых";
        MapName = "Amber";
    }
}
