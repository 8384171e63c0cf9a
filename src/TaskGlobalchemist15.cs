/*
 * Sets up the step that sends the player to Skadovsk on the Backwater map to learn where a keycard
 * can be found. No reward money or reward item is set.
 */
using UnityEngine;

public class TaskGlobalchemist15 : ConstructorTasks
{
    public TaskGlobalchemist15()
    {
        this.NameTask = "Путь на Скадовск";
        this.TextTask = "Привет сталкер! У некоторых группировок отношение ко мне, мягко говоря, недружелюбное. Узнав о том, что ты меня выручил, они разорвут с тобой отношения. Но, я обязан тебе своим спасением и буду сопровождать до тех пор, пока это будет необходимо. Раз уж тебе так нужно попасть в инструментальный цех, то я доставлю тебя к нему, но есть одна проблема. Цех запечатан электронным замком, чтобы его открыть, необходима ключ-карта. На Скадовске сталкеры подскажут, где ее можно раздобыть.";
        this.DescriptionTask = "Найти нформацию о ключ-карте на Скадовске";
        // The quest item keeps the SoulArtefact type from the previous step, although the short
        // goal asks only for information.
        this.QuestSubject = new SoulArtefact();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/iconCharChN_1_128"));
        this.NamePointTask = "Скадовск";
        this.MapName = "Backwater";
    }
}
