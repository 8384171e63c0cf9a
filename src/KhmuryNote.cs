/*
 * Builds a readable, sellable note item: name, icon, pickup sound, price, description, tiny weight
 * and the InformationSubject type. It also carries the full note body in TextOfDocument for
 * reading.
 */
using UnityEngine;

public class KhmuryNote : MutantPartBase
{
    //Записка Хмурого
    public KhmuryNote()
    {
        NameSubject = "Записка Хмурого";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Subject/FrownNote");
        AudioSlot = Resources.Load<AudioClip>("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        // The \n inside the literal starts a second line that explains who might buy the note.
        DescriptionSubject = "Записка бандита Хмурого подельнику Копченому. Потертый лист с корявым рукописным текстом\nЭту информацию можно продать бандитам и одиночкам, а может и еще кто заинтересуется...";
        WeightSubject = 0.01f;
        // InformationSubject sets this note apart from StalkerNotesDocument, which also carries a
        // TextOfDocument but is typed QuestSubject.
        TypeSubj = ItemData.TypeSubject.InformationSubject;

        // Two apostrophes again serve as quote marks. Each \n splits the note body into separate
        // lines, ending with a signature line.
        TextOfDocument = "''Хмурый, после нашего гоп - стопа, сталкерня на агропроме громкий кипеш учинила. Пока не уляжется, сховал остатки хабара в наш тайник, ты знаешь о чем я... Как шум утихнет, скинем добытое или распилим между собой, поровну.\n" +
                         "Думаю надобно ховаться, до времени. Я теряюсь в центре Зоны. Как вернешься со свалки, не мозоль глаза на Агропроме, дуй за мной, тебя учить не надо...\n Бывай, свидимся.\nКопченый.''";
    }
}
