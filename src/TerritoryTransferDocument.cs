/// <summary>
/// Sets up a quest document item through its constructor from the inherited MutantPartBase fields.
/// It has the common document icon, sound, price, weight and quest category, with its own name,
/// description and a single-paragraph body.
/// </summary>
public class TerritoryTransferDocument : MutantPartBase
{
    public TerritoryTransferDocument()
    {
        NameSubject = "Документ X";
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        // Apart from one word, this description is the same as the one used for the correspondence
        // document.
        DescriptionSubject = "Старый, пожелтевший документ, с плохо сохранившимся текстом. Однозначно, документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        // The body is one literal with no "\n", so it shows as a single paragraph. The '' pairs
        // are two apostrophe characters each, not an escape.
        TextOfDocument = "Документ Х ''О передаче территории вокруг ЧАЭС ...'' Секретной правительственной организации ... сразу после Чернобыльской аварии в 1986 году была передана 10 километровая территория возле ЧАЭС. Ей передали подземные военные лаборатории на этой территории и все данные по психотропным средствам воздействия на психику, также этой организации досталась радио - магнитная антенна «Русский Дятел», для направленного психо – подавления противника. Цель - создание секретного научного центра по разработке высоких технологий электромагнитного обнаружения, сетей наблюдения и слежения, исследований в области вихревых потоков и электромагнитных аномалий в различных районах мира .Кроме того, проведение сверхсекретных проектов «Небо 2», «Прикрытие», разработка средств психотропной защиты и нападения, многочисленные генетические исследования, разработка новых видов энергии…";
    }
}
