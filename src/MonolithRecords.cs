/// <summary>
/// Sets up a quest document item through its constructor, giving it a name, the shared document
/// icon and sound, price, weight, quest category and one paragraph of readable text.
/// </summary>
public class MonolithRecords : MutantPartBase
{
    public MonolithRecords()
    {
        // Each '' inside the literal is two apostrophe characters, not an escape, so the name
        // shows them exactly as typed.
        NameSubject = "Записи группировки ''Монолит''";
        TextureSubject = (UnityEngine.Texture2D)UnityEngine.Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (UnityEngine.AudioClip)UnityEngine.Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = ItemData.TypeSubject.QuestSubject;
        TextOfDocument = "В эпицентре Зоны, прямо в центре разрушенной Чернобыльской АЭС находится Нечто, контролирующее распространение Зоны, что-то, что управляет огромной армией зомби, измененных животных, жутких существ и еще никому неизвестно каких сущностей. Эта сущность берет под контроль армейские части, зомбирует мирных жителей ближайших поселений и заставляет крупные отряды существ атаковать армейские блокпосты. Эта сущность – Черный Монолит, созданный неизвестной древней расой много миллионов лет назад на орбите Земли. Монолит был создан задолго до того момента, когда первые бактерии появились в бушующих океанах Земли...";
    }
}
