/// <summary>
/// Builds a quest document item in its constructor from the inherited MutantPartBase fields. The
/// values are the shared icon, sound, price, weight and quest category, plus its own name,
/// description and a multi-part text.
/// </summary>
public class PsiTreatmentOrder : MutantPartBase
{
    public PsiTreatmentOrder()
    {
        NameSubject = "Указ N563-01";
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Один из документов для Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        // Four pieces are joined with +. Each piece after the first starts with "\n", so the
        // heading, the order, the marker line and the closing message each begin on their own
        // line.
        TextOfDocument = "Распорядительный документ лаборатории с пояснительной запиской." +
"\nС целью обеспечения большей безопасности и стабильности исследовательской работы (после нескольких печальных инцидентов) было решено провести пси-воздействие третьего рода всем работникам лабораторий, начиная с уборщиц и заканчивая учеными. Всем будут установлены адаптирующиеся пси-блоки, которые не позволят никому срывать операции, бунтовать, воровать данные и устраивать погромы или побеги." +
"\nСообщение..." +
"\n...на этой почве возник конфликт между группой ученых, разрабатывающих психотропное оружие, и руководителями проекта «Прикрытие». Ученые не желали оказаться под лучами того оружия, которое сами же разрабатывали.Осознавая, что пси-воздействие дело времени ученые начали обдумывать сложившуюся ситуацию и пришли к плану, освобождающему их от опасности.";
    }
}
