/// <summary>
/// Defines a quest document item whose constructor assigns the inherited MutantPartBase fields. It
/// shares the icon, sound, price of 1000, weight of 0.01 and quest category with the other
/// documents. Its name, a short description and a four-paragraph diary text are its own.
/// </summary>
public class StalkerNotesTwo : MutantPartBase
{
    public StalkerNotesTwo()
    {
        NameSubject = "Записки сталкера N0002";
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Однозначно заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        // Like every document class shown, it is marked ItemData.TypeSubject.QuestSubject. Any
        // code that filters items by that category will group it with them.
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        // Four pieces are joined with +. The three that start with "\n" each open a new paragraph,
        // so the last short line stands alone after the longer ones.
        TextOfDocument = "...Тишина. Она мягким пуховым одеялом обволакивает каждого пришедшего в Зону. Каждому известно, что в Зоне нет живых существ, кроме птиц (ворон, им, вероятно, нипочем радиация) и тех, кого лучше не поминать вслух. Впрочем, этих считать за живых можно с большой натяжкой. И они, и птицы при движении стараются не шуметь, не беспокоить тишину понапрасну. Потому что тишину в Зоне вообще лучше не беспокоить – нарушителя может ожидать наказание." +
"\nМногие люди не переносят пребывания в Зоне – такую тишину не каждому под силу вынести.У некоторых при выходе из Зоны наблюдались психические расстройства, обострялись хронические заболевания… Находилось немало дураков, ушедших далеко вглубь Зоны без дозиметра, скафандра и оружия. Многие из них не вернулись совсем, или вернулись облученные, с белыми от пережитого ужаса волосами." +
"\nВпрочем, из тех кто уходил на Зону с полным комплектом снаряжения, возвращались тоже далеко не все. Не проходило месяца, чтобы кто-нибудь из сталкеров не пал жертвой собственной неосторожности.Кого - то из них разорвали зомби, кого-то съели карлики. Если причиной смерти становились зомби, можно было отыскать кости, карлики же съедали и их. Кто - то умер по иным причинам..." +
"\nНе - сталкеров гибло больше. Гораздо больше.";
    }
}
