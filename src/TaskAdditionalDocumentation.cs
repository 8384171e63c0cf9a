/*
 * Sets up the opening stage of a document-hunting side task. The constructor fills fields
 * inherited from ConstructorTasks: the name, the briefing text, a short goal, a portrait and three
 * boolean flags. No quest item, reward item or money is attached.
 */
using UnityEngine;

public class TaskAdditionalDocumentation : ConstructorTasks
{
    public TaskAdditionalDocumentation()
    {
        this.NameTask = "Найти информацию об экспериментах";
        this.TextTask = "В последнее время мы работаем над исследованием причин возникновения отдельных явлений Зоны. Мы собрали много документов и сведений, но не имеем абсолютно никакой информации о деятельности секретных лабораторий, на территории Зоны. Твоя задача состоит в том, чтобы проникнуть в лаборатории Х16 и Х18 и раздобыть там документы, проливающие свет на работы и эксперименты, которые там проводились. Документы могут находиться и в других местах, порой даже самых неожиданных... Естественно, документов может оказаться достаточно много, точное количество никто сказать не может. Ты можешь приносить документы по раздельности или в большом количестве, неважно. Оплата будет производиться за каждый  документ. Нам важна любая информация. Дерзай, сталкер.";
        this.DescriptionTask = "Отыскать несколько документов о деятельности лабораторий Х16 и Х18.";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        // Money is zero here. The later document stages pay 1000 and 3000.
        this.RewardMoney = 0;
        // Resources.Load returns a UnityEngine.Object, so the explicit cast throws if the asset at
        // this path is not a Texture2D. A missing asset yields null.
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/Lebedev128"));
        this.AdditionalTask = true;
        this.ManySubjectsQuest = true;
        // Of the three document stages, only this one sets SubjectQuest.
        this.SubjectQuest = true;
    }
}
