/// <summary>
/// Describes a readable quest document as a MutantPartBase whose constructor sets each shown field.
/// It uses the same icon, sound, price of 1000, weight of 0.01 and quest category as the other
/// document classes here. Only its name, description and body text differ.
/// </summary>
public class MizengorRecords : MutantPartBase
{
    public MizengorRecords()
    {
        NameSubject = "Записи М.А.Мизенгора";
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        // The clip path is shared by all the document classes shown, so replacing the asset at
        // that path changes the sound of every one of them.
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        // The body is built from two pieces joined with +. The "\n" at the start of the second
        // piece puts the report text on a new line below its heading.
        TextOfDocument = "Сохраненные записи доклада руководителя лаборатории по исследованию мозга, профессора М.А.Мизенгора." +
"\nМы должны уничтожить всю информацию о проводившихся исследованиях и экспериментах. Мы уже далеко не те зеленые юнцы, которые начинали здесь свою работу. Бесчисленные эксперименты и операции, кропотливая работа, часто неблагодарная. Сложности с секретными доступами, когда лишь руководитель знает о том, что делается. Сейчас другое время и нас не поймут те, кто раньше относился к нам благосклонно. Для обычных людей мы чудовища. Да, мы проводили, подчас бесчеловечные эксперименты, как над животными, так и над людьми. Но, надо всегда помнить, ради кого и чего мы боролись, и, невзирая на иногда невыносимые условия работы, мы продолжали свою нужную родине работу. К сожалению, сейчас трудное для нас время и наши ответные действия должны быть такими же жесткими, как и условия в которых мы оказались. Мы должны стать учеными-отшельниками, отрезав мир от себя. Времени мало, СССР больше нет, за наши преступные эксперименты нас будут судить. Рано или поздно правда откроется по тем документам, которые находятся в архивах КГБ и секретных правительственных организаций курирующих научные разработки нового оружия. Дальше слово предоставляется профессору Донцову...";
    }
}
