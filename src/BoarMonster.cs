/*
 * Describes the drop from a boar as an inventory entry. It sets the shared name, icon and lore
 * fields and gives it no special item type.
 */
using UnityEngine;

public class BoarMonster : MutantPartBase
{
    // Дроп с кабана
    public BoarMonster()
    {
        NameSubject = "Кабан";
        // The icon is read from the HogSkin asset. If that asset is missing, Resources.Load
        // returns null and TextureSubject stays null.
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/HogSkin");
        DescriptionSubject = "Крупный, агрессивный живучий зверь. Мутагенные процессы, сказались на облике этих " +
            "млекопитающих: местами последние облысели, а местами, наоборот, обросли очень длинной жёсткой шерстью." +
            " Копыта зверей изменили свою форму и стали более острыми, приобретя некоторое сходство с когтями;" +
            " зрачки обесцветились, на облысевшей голове проявились пигментационные пятна и глубокие морщины." +
            " Кабаны Зоны хорошо переносят радиацию.";

        // The None type separates this creature drop from the typed detectors, documents and quest
        // items elsewhere in the document.
        TypeSubj = ItemData.TypeSubject.None;
    }
}
