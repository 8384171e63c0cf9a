/*
 * Second step of the colt chain, built the same way as the first, with new dialogue and a
 * character icon in place of a quest-subject picture. The description asks for two anti-radiation
 * items, but RewardMoney and both item slots stay empty. Nothing in this constructor encodes the
 * two-item requirement; it exists only in the text.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class TaskAdditionalColt1 : ConstructorTasks
{
    public TaskAdditionalColt1()
    {
        NameTask = "Антирад на барьер"; // Название задания
        TextTask = "Стой, сталкер! Кто такой? Чего здесь выискиваешь?...\nБыла такая заварушка с неделю назад, пришлось пошуметь немножко... Оружие говоришь особенное? Ну извини, что в бою добыто, то нового владельца нашло законно... Боевые трофеи никто не отменял, но в качестве исключения и жеста доброй воли к вольным сталкерам, мы можем договориться.\n" +
            "Во время того боя, наш человек хватил дозу радиации, ему необходимы антирадиационные препараты... Чем больше принесешь, тем лучше, но одного ему недостаточно. Как найдешь, бегом сюда, получишь свою игрушку...";
        DescriptionTask = "Принести на Барьер антирадиационные препараты - 2шт. Забрать кольт."; // Описание выполнения

        NamePointTask = "Барьер"; //Имя двух точек пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharPC596_128");

        AdditionalTask = true; // Является ли задание дополнительным?

        GetToPointQuest = true; // Это задание достигнуть точку на карте
    }
}
