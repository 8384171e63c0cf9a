/// <summary>
/// Defines a quest document item whose constructor fills the fields it inherits from
/// MutantPartBase. Each new instance gets the same name, icon, pickup sound, price, weight,
/// category and readable text. Nothing else runs later, so the values stay as set here unless other
/// code changes them.
/// </summary>
public class CommissionPoisoningReport : MutantPartBase
{
    public CommissionPoisoningReport()
    {
        NameSubject = "Документ XX312";
        // Resources.Load looks the asset up by its path under a Resources folder, without a file
        // extension. A missing asset gives null, which the cast lets through. An asset of another
        // type makes the cast throw InvalidCastException.
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        TextOfDocument = "Обсуждение плана действий в наступившем кризисе." +
"\nПосле развала СССР подземный комплекс был обязан предъявить все наработки, отчитаться перед новой властью и попытаться найти с ней общий язык. Но когда правительственная комиссия прибыла, то для обследования лабораторий им была показана лишь малая часть. Продемонстрированные исследования шокировали комиссию, и их необъявленный вердикт был немедленное закрытие подземных лабораторных комплексов, расформирование штата, суд над руководителями за преступления против человечества. Переговоры комиссии были прослушаны, и руководство в спешке приняло решение облучить всех членов комиссии при помощи экспериментального образца психотропного оружия. Всем было проведено внушение о безобидности и перспективности работы подземного комплекса." +
"\nСтрашный результат проявился чуть позже, когда половина комиссии покончила с собой, а остальные ее члены сошли с ума. Сложившуюся ситуацию замяли и вернулись к ней лишь спустя много лет, когда и было проведено расследование, в ходе которого подозрения пали на лабораторный комплекс.";
    }
}
