/// <summary>
/// Creates a quest document item by setting the inherited MutantPartBase fields in its constructor.
/// Apart from the shared icon, sound, price, weight and category, it carries its own name, a longer
/// description than most of the other documents, and a body made of several letter fragments.
/// </summary>
public class ServiceCorrespondence : MutantPartBase
{
    public ServiceCorrespondence()
    {
        NameSubject = "Служебная переписка";
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        // The price of 1000 matches every other document class shown, so anything that compares
        // item prices treats all these documents alike.
        CostSubject = 1000;
        // This description also tells the reader the paper is only partly legible, which matches
        // the gaps marked with "..." in the body text.
        DescriptionSubject = "Старый, пожелтевший документ, с частино сохранившимся текстом. Однозначно, документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        // Five pieces are joined with +: a letter, its signature line, a reply, an answer and a
        // final signature line. The "\n" at the start of each later piece gives each its own line.
        // The dates inside are part of the text, not values the code reads.
        TextOfDocument = "Лично. Начальнику колонии строго режима ...\nКирилл ..., доброго времени суток. Как ваши дела? Необходимо 20 ''овец'' из вашего подсобного хозяйства. Желательно помоложе. Шашлычков понимаете опять сотрудникам захотелось. Сами понимаете работа в радиактивной зоне... нужно людям дать расслабиться... кхе - кхе. Оплату гарантируем. Как всегда вовремя. Транспортировка на нас." +
"\nПроф.... 17. 01. 2008" +
"\n..., ну сколько же можно? Ко мне уже собираются комисию из Минздрава прислать из - за такой смертности заключенных пожизненного срока. Я вам очень благодарен, конечно, за вашу благодарность и ее размеры, но я не могу больше присылать людей. Извините, но я боюсь. Искренне Ваш. Начальник колонии строго режима ..." +
"\n... Поздно ... Вы ведь прекрасно понимаете, что пришлете мне и эту партию заключенных и будете присылать всякий раз, когда я потребую... Потому как прекрасно понимаете, что если о Ваших делах узнают, то сидеть вам придется с теми людьми, которых Вы к нам на смерть массово завозите. А умирать им приходится тяжело... перестаньте беспокоиться о всяких там министерских проверках. Я уже объяснял Вам неоднократно ... а не то, что какое-то сраное министерство. Так что, расслабьтесь и получайте удовольствие от жизни — с министерством вопрос будет закрыт. Впрочем, как и со всеми другими возможными проверками." +
"\n.... 17. 01. 2008";
    }
}
