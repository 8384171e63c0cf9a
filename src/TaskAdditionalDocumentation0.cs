/*
 * Sets up the intermediate stage of the document hunt. It pays 1000, keeps both item slots empty
 * and raises the additional and many-subjects flags.
 */
using UnityEngine;

public class TaskAdditionalDocumentation0 : ConstructorTasks
{
    public TaskAdditionalDocumentation0()
    {
        this.NameTask = "Найти информацию об экспериментах";
        this.TextTask = "Неплохо. Эти данные немного проливают свет на темные делишки ученых, но этого недостаточно. Еще не найдено все необходимые сведения. Получай заслуженную награду за найденное и снова за работу.";
        this.DescriptionTask = "Отыскать недостающие документы о деятельности лабораторий Х16 и Х18.";
        this.QuestSubject = new EmptySlotItem();
        this.RewardSubject = new EmptySlotItem();
        this.RewardMoney = 1000;
        this.ImageTask = (Texture2D)(Resources.Load("Sprites/IconChar/Lebedev128"));
        this.AdditionalTask = true;
        // SubjectQuest is not assigned here, unlike in the opening stage, so it keeps whatever
        // value ConstructorTasks gives it.
        this.ManySubjectsQuest = true;
    }
}
