/// <summary>
/// Defines a quest document item by assigning the inherited MutantPartBase fields in its
/// constructor. It uses the shared document icon and sound, price 1000, weight 0.01, quest category
/// and a single fragment of text.
/// </summary>
public class ZoneExpansionFragment : MutantPartBase
{
    public ZoneExpansionFragment()
    {
        NameSubject = "Неизвестный документ";
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Возможно заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        // The body is one literal with no line breaks. It opens with "..." and, as written, ends
        // mid-word before its closing ellipsis.
        TextOfDocument = "...Зона вздыбилась и расплескалась во все стороны, с бешеной скоростью увеличивая размеры пораженной земли, и города, попавшие под волны Выброса, вымирали, а территория Зоны всё росла, расширяясь во все стороны. По всей Земле люди с ужасом смотрят на почерневшее небо, а съемки с орбиты показывают чудовищную черную кляксу, которая разрастается, поглощая землю. Когда все стихло, более 100 квадратных километров превратились в страшную зону. Земля, растительность, постройки покрылись черной пылью. В воздух поднялись тонны радиоактивной пыли, которые разнес ураганный ветер на огромные территории, заражая чистые водоемы и плодородную земл...";
    }
}
