/*
 * Second step of the novice-rescue quest, in which the player escorts the rescued newcomer to the
 * village. The constructor sets the dialogue, a description, a point name paired with the map key
 * "Kordon", a character name, empty item slots, zero money and a fixed icon. It sets the
 * additional flag and GuideQuest instead of GetToPointQuest.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class TaskAdditionalSaveNovice1 : ConstructorTasks
{
    public TaskAdditionalSaveNovice1()
    {
        NameTask = "Баламут"; // Название задания
        TextTask = "Эй, сталкер! помоги! Придавило меня кучей ржавого железа...\nСпасибо, дружище, выручил...\nПрознал я в деревне, будто в аномалии рядом с тепловозом, артефактов полным полно! Родятся, как грибы, собирать не успевают... \n" +
                   "Правда, это или шутка какая, разбираться не стал, так как хабара путевого, еще в глаза не видел." +
                   " Я в Зоне не долго, ни снаряжения, ни оружия толкового. Мне бы выручка за артефакты, очень даже кстати...\n" +
                   "Добрался до тепловоза, как бывалые учили, с болтами и детектором... Как только получил сигнал об артефакте, как нарочно, пара слепых псов из кустов, и прямиком ко мне." +
                   " Спасло, что они в аномалию вляпались,... шум, визг, хлопки со всех сторон и как шандарахнет... Очнулся, псы в клочья, а меня железом, что от тепловоза оторвало, придавило." +
                   " Только сил и хватило, что сигнал о помощи отправить.\n" +
                   "Мне бы теперь до деревни добраться, да измотан я сильно, не дойду сам. Помоги, братуха, во век не забуду?"; // Текст задания
        DescriptionTask = "Доставить Баламута в деревню новичков."; // Описание выполнения

        NamePointTask = "Деревня новичков"; //Имя третьей точки пути
        // This is the only step here that sets KillCharacterName. Its value packs a character name
        // and a group into one string, separated by a comma and space.
        KillCharacterName = "Баламут, Одиночки"; //Имя персонажа
        MapName = "Kordon"; //Имя карты 3 точки пути

        QuestSubject = new EmptySlotItem(); //Субъект Задания
        RewardSubject = new EmptySlotItem(); //За что выдается

        RewardMoney = 0; // Вознаграждение

        ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharJacket128");

        AdditionalTask = true; // Является ли задание дополнительным?

        // GuideQuest is set and GetToPointQuest is not, the reverse of the opening novice step.
        GuideQuest = true; // Это задание необходимо помочь проводить
    }
}
