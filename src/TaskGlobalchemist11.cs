/*
 * Sets up the story step that sends the player to the Clear Sky base on the Marsh map. No money or
 * item changes hands, and every value is fixed when the constructor runs.
 */
using UnityEngine;

public class TaskGlobalchemist11 : ConstructorTasks
{
    public TaskGlobalchemist11()
    {
        this.NameTask = "Путь на Болота";
        this.TextTask = "Привет брат! Прибор в безопасности, профессор его восстановит или сделает аналог по его образцу. Думаю не за горами то время, когда мутанты с ПСИ-способностями не будут доставлять столько хлопот. Теперь о делах насущных: Где-то на затоне имеется старый испытательный цех. В нем испытывали какое-то секретное оружие, невероятной мощности. Кое-кто готов заплатить серьезные деньги, чтобы узнать об этом оружии хоть какую-нибудь информацию. Один боец Чистого неба бывал в том цехе. Персонаж крайне интересный. Поговаривают, что некоторые группировки не связываются с ним, только из-за покровительства Чистого Неба. Связавшись с с ним, не удивляйся изменению репутации, но необходимо его разыскать и убедить оказать нам помощь. База ЧН где-то на Болотах, туда тебе дорога.";
        this.DescriptionTask = "Добраться до базы Чистого Неба на Болотах";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 0;
        // This portrait path has no 128 suffix, unlike most others in these tasks. The loaded
        // asset must still be a Texture2D, or the cast throws.
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/Mehanik"));
        this.NamePointTask = "База Чистого Неба";
        // The map switches from Amber, used in the previous step, to Marsh.
        this.MapName = "Marsh";
    }
}
