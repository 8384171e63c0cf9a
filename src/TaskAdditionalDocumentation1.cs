/*
 * Sets up the closing stage of the document hunt. It uses the same portrait and flags as the
 * earlier stages, with a larger 3000 payout.
 */
using UnityEngine;

public class TaskAdditionalDocumentation1 : ConstructorTasks
{
    public TaskAdditionalDocumentation1()
    {
        this.NameTask = "Иформация об экспериментах";
        // The \n escapes place line breaks between the three paragraphs of the briefing.
        this.TextTask = "Ну что же. Теперь мы имеем представление о деятельности этих, с позволения сказать ученых.\nКак видно, их вдохновляло, отнюдь не стремление к науке, а жажда неограниченной власти и как следствие наживы. Кто знает, чем это могло закончиться, если бы эксперименты не вышли из под контроля.\nНадеюсь, обитатели научных бункеров на Янтаре и Юпитере, не последуют их примеру...";
        // The short goal is only an ellipsis, not a real objective.
        this.DescriptionTask = "...";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 3000;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/Lebedev128"));
        this.AdditionalTask = true;
        this.ManySubjectsQuest = true;
    }
}
