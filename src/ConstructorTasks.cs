/*
 * Defines quest records as a data holder plus one subclass per story step. Each constructor fills
 * the inherited properties with that step's title, dialogue, objective, items, money, image,
 * target point and map. Every property wraps a private field, so anything a subclass skips keeps
 * its initial value: "None" for three texts, null for other strings, items and image, zero for
 * numbers, false for flags. Constructors read Resources, Data.CharacterD and PlayerPrefs while
 * they run, so texts and images reflect game state at construction time.
 */
using UnityEngine;

/// <summary>
/// Holds every field any quest kind might need. A single task fills only a subset, for example a
/// map and point name only for steps that send the player somewhere.
/// </summary>
[System.Serializable]
public class ConstructorTasks
{
    /// <summary>
    /// The item the task requires. Every step in this file stores an EmptySlotItem here, sometimes
    /// with a new name, instead of leaving it null.
    /// </summary>
    private ItemData _questSubject = null;
    public ItemData QuestSubject { get { return _questSubject; } set { _questSubject = value; } }
    /// <summary>
    /// The item handed out by the task, such as FlashDrive or ArmySuit. The steps in this file use
    /// EmptySlotItem where no item is given.
    /// </summary>
    private ItemData _rewardSubject = null;
    public ItemData RewardSubject { get { return _rewardSubject; } set { _rewardSubject = value; } }
    /// <summary>
    /// Money paid by the task. Only TaskBasic2 (1500) and TaskBasic3 (2000) in this file set a
    /// non-zero amount. The other steps assign 0 or leave the default.
    /// </summary>
    private int _rewardMoney = 0;
    public int RewardMoney { get { return _rewardMoney; } set { _rewardMoney = value; } }
    private Texture2D _imageTask = null;
    public Texture2D ImageTask { get { return _imageTask; } set { _imageTask = value; } }
    /// <summary>
    /// This flag and the quest-kind flags below all start false. No task class in this file sets
    /// any of them, so they stay false for these tasks.
    /// </summary>
    private bool _additionalTask = false;
    public bool AdditionalTask { get { return _additionalTask; } set { _additionalTask = value; } }
    private bool _subjectQuest = false;
    public bool SubjectQuest { get { return _subjectQuest; } set { _subjectQuest = value; } }
    private bool _manySubjectsQuest = false;
    public bool ManySubjectsQuest { get { return _manySubjectsQuest; } set { _manySubjectsQuest = value; } }
    private bool _balansQuest = false;
    public bool BalansQuest { get { return _balansQuest; } set { _balansQuest = value; } }
    private bool _killQuest = false;
    public bool KillQuest { get { return _killQuest; } set { _killQuest = value; } }
    private bool _guideQuest = false;
    public bool GuideQuest { get { return _guideQuest; } set { _guideQuest = value; } }
    private bool _captureQuest = false;
    public bool CaptureQuest { get { return _captureQuest; } set { _captureQuest = value; } }
    private bool _getToPointQuest = false;
    public bool GetToPointQuest { get { return _getToPointQuest; } set { _getToPointQuest = value; } }
    /// <summary>
    /// _numberInLib has no initializer, so C# starts it at zero like the other ints. No task here
    /// assigns it or any of the number properties below.
    /// </summary>
    private int _numberInLib;
    public int NumberInLib { get { return _numberInLib; } set { _numberInLib = value; } }
    private int _numberPointOfGuide = 0;
    public int NumberPointOfGuide { get { return _numberPointOfGuide; } set { _numberPointOfGuide = value; } }
    private int _numberDealer = 0;
    public int NumberDealer { get { return _numberDealer; } set { _numberDealer = value; } }
    private int _numberTurgetInData = 0;
    public int NumberTurgetInData { get { return _numberTurgetInData; } set { _numberTurgetInData = value; } }
    private int _numberEnemy = 0;
    public int NumberEnemy { get { return _numberEnemy; } set { _numberEnemy = value; } }
    /// <summary>
    /// The readable name of the target spot. MapName holds a separate identifier such as "Kordon",
    /// and the two are set together by the steps that have a destination.
    /// </summary>
    private string _namePointTask = null;
    public string NamePointTask { get { return _namePointTask; } set { _namePointTask = value; } }
    private string _killCharacterName = null;    //Имя персонажа которого нужно убить по заданию
    public string KillCharacterName { get { return _killCharacterName; } set { _killCharacterName = value; } }
    private string _mapName = null;
    public string MapName { get { return _mapName; } set { _mapName = value; } }
    /// <summary>
    /// These three texts start as the literal "None" rather than null, so reading them yields a
    /// string unless a subclass assigns null.
    /// </summary>
    private string _nameTask = "None";
    public string NameTask { get { return _nameTask; } set { _nameTask = value; } }
    private string _textTask = "None";
    public string TextTask { get { return _textTask; } set { _textTask = value; } }
    private string _descriptionTask = "None";
    public string DescriptionTask { get { return _descriptionTask; } set { _descriptionTask = value; } }
    /// <summary>
    /// GroupName is never assigned by the tasks in this file and stays null.
    /// </summary>
    private string _groupName = null;
    public string GroupName { get { return _groupName; } set { _groupName = value; } }
}

//TaskGlobal 0a ========Найти механика========================================================================================
public class TaskGlobal0 : ConstructorTasks
{
    /// <summary>
    /// Unlike most steps, this one assigns no target point or map, so NamePointTask and MapName
    /// stay null.
    /// </summary>
    public TaskGlobal0()
    {
        NameTask = "Найти Механика";
        TextTask = "Ну вот не сиделось ему в бункере экологов, ... тепло, ... спокойно, ...платили хорошо, военные работенку подкидывали. " +
                    "Паяй свои микросхемы, да ремонтируй, что дадут. Так нет, рванул он куда-то... И вот сказал бы, что ли! Куда? Зачем? На сколько?";
        DescriptionTask = "Найти Механика или информацию о нем.";
        // Both item slots hold EmptySlotItem here, as in every step that has no real item
        // requirement or item reward.
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        // If no Texture2D exists at this path, Resources.Load returns null and ImageTask ends up
        // null.
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharJacket128");
    }
}

//TaskBasic 0 ========Старый скряга========================================================================================
public class TaskBasic0 : ConstructorTasks
{
    public TaskBasic0()
    {
        NameTask = "Старый скряга";
        TextTask = "Теперь вот бегай по всей Зоне! Ищи, свищи! Да что уж там... " +
                   "Необходимо добыть сносную экипировку для глубокого похода в Зону. ... " +
                   "Проведаю старого скрягу в деревне сталкеров.";
        DescriptionTask = "Добраться до деревни новичков.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/iconCharJacket128");
        // The destination is named twice: the readable point here, and the map identifier "Kordon"
        // on the next line.
        NamePointTask = "Деревня новичков";
        MapName = "Kordon";
    }
}
//TaskBasic 1 ==========Флешка убитого сталкера на Кордоне===================================================================
public class TaskBasic1 : ConstructorTasks
{
    public TaskBasic1()
    {
        NameTask = "Флешка убитого сталкера";
        TextTask = "О! Кого я вижу? С возвращением, Сталкер! Давненько тебя не видели в здешних местах! Соскучился по мутантам и аномалиям?" +
                   " Ну, тогда могу подкинуть тебе работенку... Шутки в сторону. Я отправил курьера с информацией на базу нейтралов" +
                   " на Агропром. На севере Кордона, попал он в засаду, то ли бандитов, то ли наемников... В общем, информацию" +
                   " надо, доставить по адресу. Там и награду получишь, и по своим делам справишься. Лады?";
        DescriptionTask = "Найти погибшего сталкера и забрать у него флешку.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        // This step is pictured with a fixed texture, not with the player's suit icon that some
        // later steps use.
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/Sidor128");
        NamePointTask = "Дорога на свалку";
        MapName = "Kordon";
    }
}
//TaskBasic 1_5 ==========Не повезло Нетопырь============================================================================
public class TaskBasic1_5 : ConstructorTasks
{
    /// <summary>
    /// Gives a FlashDrive as the reward. It pictures the first entry of Data.CharacterD by its suit
    /// icon when that collection is not empty.
    /// </summary>
    public TaskBasic1_5()
    {
        NameTask = "Курьер";
        TextTask = "Да,... не повезло тебе браток,... Ну, без обид, тебе на этом свете уже ничего не пригодится... И кто же это тебя так? ...";
        DescriptionTask = "Отнести флешку на базу нейтралов на Агропроме.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new FlashDrive();
        // The Count check guards the [0] index. With an empty Data.CharacterD the task falls back
        // to the Sidor128 texture instead of indexing an empty collection.
        if (Data.CharacterD.Count > 0)
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        else ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/Sidor128");
        NamePointTask = "Завод Агропром";
        // This rename must come after the EmptySlotItem assignment. QuestSubject starts null, so
        // setting NameSubject first would throw a NullReferenceException.
        QuestSubject.NameSubject = "Флешка погибшего сталкера";
        NamePointTask = "Завод Агропром";
        MapName = "Agroprom";
    }
}
//TaskBasic 2 =======Информация 18===========================================================================
public class TaskBasic2 : ConstructorTasks
{
    public TaskBasic2()
    {
        NameTask = "Информация X18";
        TextTask = "Ну, в общем, дела печальные. Здесь только часть информации. Но то, что удалось расшифровать, указывает на схему подключения Выжигателя. Видимо кто-то пытается его запустить. На курьера напали наемники из темной долины. Необходимо достать у них оставшуюся часть информации и доставить ее в бар. Долг разберется, что с ней делать. У долга имеется информация о Механике - запросишь ее в награду. Да, чуть не забыл... Мы тут на схрон наткнулись, ... ну и поживились немного. Среди прочего хлама костюмчик сносный оказался...";
        DescriptionTask = "Добыть недостающую часть информации у наемников Темной долины.";
        QuestSubject = new EmptySlotItem();
        // This step pays two rewards at once: the ArmySuit item plus 1500 money.
        RewardSubject = new ArmySuit();
        RewardMoney = 1500;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/Valerian128");
        NamePointTask = "Старый завод";
        MapName = "DarkValley";
    }
}
//TaskBasic 2_5 ========Поиск Бара=============================================================================
public class TaskBasic2_5 : ConstructorTasks
{
    public TaskBasic2_5()
    {
        NameTask = "Бар";
        TextTask = " Темно,... сыро... Тусклый, мерцающий свет, звуки скрипящих дверей,... Шорохи в темноте,... Рычание, сковывающее страхом в груди,... Мерзкий запах разлагающейся плоти,...  останки костей под ногами... Мрачное место. Нет, обычному сталкеру тут делать нечего. Аномалий полно, мутанты стаями бегают. Жутковато... Вот не в жизнь бы без крайней надобности, сюда не сунулся. Эх ... Ага, следы недавней перестрелки и... Погибший боец в костюме наемника... следы укусов и разорванный комбинезон... В ПДА какие-то записи и схемы.";
        DescriptionTask = "Доставить информацию Долгу.";
        NamePointTask = "База Долга";
        // The required item is an EmptySlotItem that the next line renames "Информация X18". The
        // slot shows a name while staying the empty-slot type, and a real X18Information object is
        // the reward instead.
        QuestSubject = new EmptySlotItem();
        QuestSubject.NameSubject = "Информация X18";
        RewardSubject = new X18Information();
        // Same guard as in TaskBasic1_5: the picture is the suit icon of the first Data.CharacterD
        // entry, falling back to the x18 texture when the collection is empty.
        if (Data.CharacterD.Count > 0)
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        else ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/x18");
        NamePointTask = "База Долга";
        MapName = "Bar";
    }
}
//TaskBasic 3 ========Заказчик наемников=============================================================================
public class TaskBasic3 : ConstructorTasks
{
    public TaskBasic3()
    {
        NameTask = "Завод Янтарь";
        TextTask = "Ну здорово, сталкер. Принес информацию?... Давай посмотрим, что там наемники задумали... Так вот значит: неизвестный заказчик, платит серьезные деньги за информацию о схеме включения Выжигателя мозгов. Наемники охраняют и сопровождают какого-то инженера, который собирает эту схему по остаткам записей в секретных лабораториях. Теперь они направляются на Завод Янтарь. Кстати, мои люди, с неделю назад, там видели интересующего тебя человека. И еще прими презент от Долга...";
        DescriptionTask = "Добраться до завода Янтарь.";
        QuestSubject = new EmptySlotItem();
        // Pays UniversalProtectionSuit together with 2000 money, the largest cash amount among
        // these steps.
        RewardSubject = new UniversalProtectionSuit();
        RewardMoney = 2000;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/Barmen");
        NamePointTask = "Бункер ученых";
        MapName = "Amber";
    }
}
//TaskBasic 4 ========Лидер наемников=============================================================================
public class TaskBasic4 : ConstructorTasks
{
    public TaskBasic4()
    {
        NameTask = "Мертвый город";
        TextTask = "День добрый. Информация о схеме Выжигателя?... Нет, не сталкивался с подобным. А наемники здесь появлялись, ничего конкретного не предлагали, только от работы отвлекли. Да и еще помошник мой, Механик, куда-то после этого запропастился. Толковый парень, ... не зря его так прозвали... Ходят слухи, что наемники обосновались в Мертвом городе. Больше я ничего не знаю.";
        DescriptionTask = "Найти лидера наемников.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/saharov128");
        NamePointTask = "Горком КПСС";
        MapName = "DeadCity";
    }
}
//TaskBasic 5 ========Пойти на Военную базу=============================================================================
public class TaskBasic5 : ConstructorTasks
{
    public TaskBasic5()
    {
        NameTask = "База Свободы";
        TextTask = "Достал ты меня порядком, парень! Чего ты хочешь? Мы не распространяем информацию о заказчиках... Спокойно, спокойно, ... Инженер? Хм... Да его звали Механик. За хорошую плату он согласился отыскать какие-то документы в лабораториях. Мы его только сопровождали, а расстались мы на армейских складах. Там его встретила другая группа, кто они я не знаю... И,... знаешь ли, не ты один его ищешь. Все это время, по пятам, за нами шли бойцы Чистого Неба. Мы не стали их дожидаться и расспрашивать в чем дело. Ну, и наконец, отряд Свободы атаковал нас, при встрече на складах.";
        DescriptionTask = "Поговорить с лидером Свободы.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        // Like the other fixed portraits, this picture stays null if the asset is missing from
        // Resources.
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/Dushman");
        NamePointTask = "Штаб военной базы";
        MapName = "Military";
    }
}
//TaskBasic 6 ========Войти на радар=============================================================================
public class TaskBasic6 : ConstructorTasks
{
    public TaskBasic6()
    {
        NameTask = "Радар";
        // The hero name is read from PlayerPrefs once, while the constructor runs, and joined into
        // the text. Changing the name afterwards does not change a TaskBasic6 that was already
        // built.
        TextTask = "Привет, "+PlayerPrefs.GetString("HeroName") + "! Сколько лет, сколько зим... Слышал ты завел тесную дружбу с Долгом? Чего тебе нужно? ... Выжигатель?!... Включить? Ну дела! Ни догнать, ни остановить мы его уже не сможем - барьер отбил отряд Монолита. Ты можешь попробовать протиснуться в одиночку. Бывай.";
        DescriptionTask = "Пробраться на Радар.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/LiderFreedom");
        NamePointTask = "База выжигателя";
        MapName = "Radar";
    }
}
//TaskBasic 6_5 ========Поиск механика на радаре=============================================================================
public class TaskBasic6_5 : ConstructorTasks
{
    public TaskBasic6_5()
    {
        NameTask = "Поиск на Радаре";
        TextTask = "Таких трудов стоило сюда добраться! И кроме бойцов Монолита - ни души! Но ведь, сюда он шел, значит здесь он где-то. На Радаре его и надо искать...";
        DescriptionTask = "Искать Механика на Радаре.";
        QuestSubject = new EmptySlotItem();
        RewardSubject = new EmptySlotItem();
        RewardMoney = 0;
        // Uses the same guarded suit icon with the x18 fallback as TaskBasic2_5, so an empty
        // Data.CharacterD does not break construction.
        if (Data.CharacterD.Count > 0)
            ImageTask = Data.CharacterD[0].SuitChar.IconCharacter;
        else ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/x18");
        NamePointTask = "Вход в подземный бункер";
        MapName = "Radar";
    }
}
//TaskBasic 7 ========Встречи на момент наступления Брата=============================================================================
public class TaskBasic7 : ConstructorTasks
{
    public TaskBasic7()
    {
        NameTask = "Брат";
        TextTask = "Привет, брат! Знаю, у тебя куча вопросов. Но ответы я могу дать, только на некоторые. Моя цель - окончательное уничтожение Выжигателя. Я добрался сюда, под предлогом его ремонта, по договоренности с Монолитом. Был почти у цели, но кто-то перебил отряды, южнее Радара и лабораторию запечатали. Добраться к оборудованию я не смог. У меня полная инструкция по ремонту Выжигателя и созданию его с нуля. Эта информация не должна попасть к Монолиту. Сохрани ее в безопасном месте. А сейчас выбираемся отсюда, здесь небезопасно... ";
        DescriptionTask = "Добраться до безопасного места.";
        QuestSubject = new EmptySlotItem();
        // BurnerSchematics is the item reward. Like TaskGlobal0, this step sets no NamePointTask
        // or MapName, so both stay null.
        RewardSubject = new BurnerSchematics();           //Инструкция по ремонту выжигателя
        RewardMoney = 0;
        // A fixed portrait, so this step does not depend on Data.CharacterD.
        ImageTask = Resources.Load<Texture2D>("Sprites/IconChar/Mehanik");
    }
}
