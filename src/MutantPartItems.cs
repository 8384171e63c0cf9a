/*
 * Defines a fixed catalogue of inventory items. Each class derives from MutantPartBase and does
 * all its work in a parameterless constructor. That constructor fills inherited fields with a
 * display name, an icon and a sound clip loaded from Resources paths, a price, a description, a
 * weight and a TypeSubject category. No class adds members or behaviour, so creating an instance
 * with new is the whole protocol, and every instance of a class gets the same constant values. Of
 * the twenty-six classes, twenty-two are QuestSubject items, two are MutantsSubject, one is
 * OtherSubject and one is Money. The last six also fill TextOfDocument with a readable text, and
 * FleshMeat alone sets Hunger and XrayNegatife.
 */
using UnityEngine;

/// <summary>
/// The class has no members of its own. Every value is an inherited field assigned in the
/// constructor, so the type only bundles one fixed set of item data that code can create with new.
/// </summary>
public class BloodsuckerTentacle : MutantPartBase
{
    /// <summary>
    /// This constructor calls Resources.Load twice, and so does every sibling constructor below.
    /// Building any of these items therefore touches the Unity API and belongs on Unity's main
    /// thread. The loads are repeated for each new instance.
    /// </summary>
    public BloodsuckerTentacle()
    {
        NameSubject = "Щупальца кровососа";
        // Resources.Load takes a path relative to a Resources folder, without a file extension,
        // and returns a UnityEngine.Object. A missing asset returns null; the cast lets null
        // through, so TextureSubject ends up null. An asset of another type makes the cast throw
        // InvalidCastException, which aborts the constructor.
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/bloodsuckersArm");
        // Every class in this file loads this same clip path. Changing the sound for one item
        // means editing only that class's line; changing it for all items means editing every
        // constructor.
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // CostSubject is a whole-number price on one scale shared by all items here. Money2 is
        // priced at 1, so a tentacle at 1750 equals 1750 Money2 units in CostSubject terms.
        CostSubject = 1750;
        DescriptionSubject = "У сталкеров есть поверье, что зуб кровососа, находящийся на его щупальцах, приносит удачу: «того, кто на шее носит такой зуб, аномалии отпускают, и артефакты сами в руки идут». Также щупальца имеют большое внимание со стороны учёных, возможно, в области медицины.";
        // At 0.5 this is the heaviest of the creature parts; ControllerHand and FleshMeat both
        // weigh 0.4.
        WeightSubject = 0.5f;
        // Only this class and ControllerHand use TypeSubject.MutantsSubject, so any logic keyed on
        // TypeSubj groups the two together.
        TypeSubj = TypeSubject.MutantsSubject;
    }
}

/// <summary>
/// This has the same shape as BloodsuckerTentacle, with a MutantsSubject category and no extra
/// fields. Only the name, icon, price, description and weight differ.
/// </summary>
public class ControllerHand : MutantPartBase
{
    public ControllerHand()
    {
        NameSubject = "Часть тела контролера";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/ControlerHand");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // 1900 is the highest price among the non-quest items here. It sits above
        // BloodsuckerTentacle at 1750, FleshMeat at 800 and Money2 at 1.
        CostSubject = 1900;
        DescriptionSubject = "Часть тела мутанта-телепата, представляет особый интерес для ученых. Так как встречается редко, ученые готовы платить больше... ";
        WeightSubject = 0.4f;
        TypeSubj = TypeSubject.MutantsSubject;
    }
}

/// <summary>
/// This is the only class here categorised as OtherSubject and the only one that sets Hunger and
/// XrayNegatife. Every other class leaves those inherited members at whatever MutantPartBase gives
/// them.
/// </summary>
public class FleshMeat : MutantPartBase
{
    public FleshMeat()
    {
        NameSubject = "Мясо плоти";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/meatOfFlesh");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 800;
        DescriptionSubject = "Мясо плоти съедобно, но вкусовые качества неизвестны. В сложной ситуации, при отсутствии нормальной пищи, можно употребить его в пищу, чтобы не погибнуть от голода...";
        WeightSubject = 0.4f;
        TypeSubj = TypeSubject.OtherSubject;
        // FleshMeat is the only class here that assigns Hunger. Code that reads it sees this 15
        // only for this item.
        Hunger = 15;
        // This is set to 1 for this item only. What the value does is decided by the code that
        // reads XrayNegatife, not by this constructor.
        XrayNegatife = 1;
    }
}

/// <summary>
/// Money is modelled as an ordinary item with a price of 1 and a weight of 0. Any sum of
/// WeightSubject values gains nothing from it.
/// </summary>
public class Money2 : MutantPartBase
{
    public Money2()
    {
        NameSubject = "Деньги";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/Money");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // A cost of 1 makes this item the unit of the price scale that every other CostSubject in
        // the file uses.
        CostSubject = 1;
        DescriptionSubject = "Основной ресурс при купле-продаже, металлические и бумажные знаки...";
        // The integer literal 0 converts implicitly to the weight field. This is the only
        // weightless item in the file.
        WeightSubject = 0;
        // Only this class uses TypeSubject.Money, so a check on TypeSubj is enough to single it
        // out from goods.
        TypeSubj = TypeSubject.Money;
    }
}

/// <summary>
/// This is the first of the QuestSubject items. Every class from here to the end of the file uses
/// that category.
/// </summary>
public class FlashDrive : MutantPartBase
{

    public FlashDrive()
    {
        NameSubject = "Флешка погибшего сталкера";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/flashdisc-film");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // Quest items still carry a CostSubject. At 100, this is the lowest price among them,
        // shared only with X18Information.
        CostSubject = 100;
        DescriptionSubject = "Содержит информацию, необходимую для лидера нейтралов на Агропроме";
        // At 0.05 this is the lightest item above the 0.01 documents further down.
        WeightSubject = 0.05f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}

public class X18Information : MutantPartBase
{
    public X18Information()
    {
        NameSubject = "Информация X18";
        // The pda icon path is shared with MercenaryPda, so the two items look the same wherever
        // TextureSubject is drawn.
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/pda");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 100;
        DescriptionSubject = "Содержит информацию из лаборатории X18";
        WeightSubject = 0.2f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class ScienceDocumentFiles : MutantPartBase
{
    public ScienceDocumentFiles()
    {
        NameSubject = "Файлы научной документации";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/PDA");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // This item is priced at 1000 with a weight of 0.2.
        CostSubject = 1000;
        DescriptionSubject = "Обрывки научной и технической документации, просочившихся из Осознания. Пользуются особым спросом у лидеров всех группировок. Фактически является особой валютой. В любой момент их можно поменять на снаряжение и амуницию, даже при крайне неприязненных отношениях.";
        WeightSubject = 0.2f;
        // The description presents these files as a kind of currency, but the category stays
        // QuestSubject rather than Money. Code keyed on TypeSubj treats the item as a quest item,
        // not as money.
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class MercenaryPda : MutantPartBase
{
    public MercenaryPda()
    {
        NameSubject = "ПДА наемника";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/pda");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // The icon and weight match X18Information. Only the price (1000 against 100), the name
        // and the description tell the two apart.
        CostSubject = 1000;
        DescriptionSubject = "Содержит информацию о задачах отряда наемнмков";
        WeightSubject = 0.2f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class BurnerSchematics : MutantPartBase
{
    public BurnerSchematics()
    {
        NameSubject = "Схемы Выжигателя";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/Case");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // 100000 is the highest CostSubject in the file, twice BrokenPsiHelmet's 50000.
        CostSubject = 100000;
        DescriptionSubject = "Научная и техническая документация, содержит информацию о Выжигателе мозгов";
        WeightSubject = 1f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class BrokenPsiHelmet : MutantPartBase
{
    public BrokenPsiHelmet()
    {
        NameSubject = "Неисправный ПСИ-шлем";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/psyhelm");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // 50000 is the second-highest price here. Together with a weight of 0.8, it makes this a
        // heavy, valuable quest item.
        CostSubject = 50000;
        DescriptionSubject = "Прототип устройства защиты от ПСИ-излучения. Бесценный научный прибор. К сожалению неисправен, но умелый мастер сможет заставить его работать...";
        WeightSubject = 0.8f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}

public class Decoder : MutantPartBase
{
    public Decoder()
    {
        NameSubject = "Декодер";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/decoder");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // This item is priced at 1000 and weighs 0.3. That places it between the light documents
        // and the equipment of weight 1, such as ScannerSplitter and SpareParts.
        CostSubject = 1000;
        DescriptionSubject = "Нечто вроде мощной электронной отмычки. Похоже, создан с целью взломать какой-то специфический электронный замок. Как ни странно, конструкция не подразумевает универсальности - он создавался для вскрытия конкретного замка. Бывалые сталкеры поговаривали, что Монолит охотился за подобными устройствами.";
        WeightSubject = 0.3f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class ScannerSplitter : MutantPartBase
{
    public ScannerSplitter()
    {
        NameSubject = "Сканер-расщепитель";
        // The icon path matches the class name. Many other items use texture names unrelated to
        // their class.
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/ScannerSplitter");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // 10000 is shared with MagneticKeycard and LifeFormDetector, so a price alone cannot
        // identify any of the three.
        CostSubject = 10000;
        DescriptionSubject = "Научное оборудование, точное назначение и принцип работы которого известно только ученым, его сконструировавшим.";
        WeightSubject = 1f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
/// <summary>
/// This is the first of three crate items, the heaviest in the file. This one weighs 4 and
/// WeaponCrate and SuitCrate weigh 6 each, so all three together weigh 16.
/// </summary>
public class DynamiteCrate : MutantPartBase
{
    public DynamiteCrate()
    {
        NameSubject = "Ящик динамита";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dinamit");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 3000;
        // The doubled apostrophes are two literal ' characters, not an escape sequence. A regular
        // C# string needs no escaping for single quotes, so they are stored and shown exactly as
        // typed.
        DescriptionSubject = "Тяжёлый деревянный ящик, с надписями ''Взрывоопасно'' на нескольких языках. Колоссальная мощность взрыва содержимого, сравнится с авиационной бомбой. Бандиты интересуются подобными вещами.";
        WeightSubject = 4f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class WeaponCrate : MutantPartBase
{
    public WeaponCrate()
    {
        NameSubject = "Ящик с оружием";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/weaponBox");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // 20000 sits just above SuitCrate's 18000. Otherwise the two crates share a weight of 6
        // and the QuestSubject category.
        CostSubject = 20000;
        DescriptionSubject = "Тяжёлый деревянный ящик с законсервированным оружием. Таким количеством можно вооружить целый отряд. Бандиты интересуются подобными вещами...";
        WeightSubject = 6f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class SuitCrate : MutantPartBase
{
    public SuitCrate()
    {
        NameSubject = "Ящик с комбинезонами";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/suitBox");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        // This crate matches WeaponCrate in weight and category; only the texture, name, text and
        // the 2000 price gap set it apart.
        CostSubject = 18000;
        DescriptionSubject = "Тяжёлый деревянный ящик с новыми комбинезонами. Таким количеством можно экипировать целый отряд. Бандиты интересуются подобными вещами.";
        WeightSubject = 6f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class ScoutReport : MutantPartBase
{
    public ScoutReport()
    {
        NameSubject = "Отчет разведчиков";
        // dokuments_0 is the icon for this report and for five document classes further down.
        // Replacing that asset changes all six icons at once.
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 5000;
        DescriptionSubject = "Подробный отчет военной разведки о численности и дислокации бойцов Монолита на Радаре. На страницах остались пятна запекшейся крови. Военные могут заинтересоваться...";
        WeightSubject = 0.1f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class ExperimentalWeaponSchematics : MutantPartBase
{
    public ExperimentalWeaponSchematics()
    {
        NameSubject = "Схемы экспериментального оружия";
        // dokuments_1 is used only here, so this icon can be changed without affecting any other
        // item.
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_1");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 15000;
        DescriptionSubject = "Старая, пожелтевшая стопка бумаг. На страницах непонятные простому смертному схемы и чертежи. Сталкеры поговаривают, что любая группировка заплатит неплохую цену за эти бумаги.";
        WeightSubject = 0.1f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class MagneticKeycard : MutantPartBase
{
    public MagneticKeycard()
    {
        NameSubject = "Старая магнитная ключ-карта";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/CardG");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 10000;
        DescriptionSubject = "Старая магнитная ключ-карта. Местонахождение двери не известно.";
        // 0.01 is the smallest nonzero weight in the file. The keycard shares it with all six
        // classes that carry TextOfDocument.
        WeightSubject = 0.01f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class SpareParts : MutantPartBase
{
    public SpareParts()
    {
        NameSubject = "Детали";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/SpareParts");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Снятые с какого-то механизма детали. Назначение непонятно. Наемники в Рыжем лесу разыскивали пару бандитов, укравших, что-то подобное... ";
        // This item is priced at 1000 and weighs 1, the same weight as ScannerSplitter and
        // BurnerSchematics.
        WeightSubject = 1f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
public class LifeFormDetector : MutantPartBase
{
    public LifeFormDetector()
    {
        // The display name is a short label. The full expansion of the label appears only in
        // DescriptionSubject below.
        NameSubject = "ДЖФ - 4";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/pp4a");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 10000;
        DescriptionSubject = "Детектор жизненных форм (ДЖФ-4). Как ясно из названия, должен был показывать местоположение различных живых объектов в определенном радиусе, но находится в неисправном состоянии. Сталкеры поговаривали, что наемники им очень интересовались...";
        WeightSubject = 0.3f;
        TypeSubj = TypeSubject.QuestSubject;
    }
}
/// <summary>
/// This is the first of six classes that also fill TextOfDocument. The constructor follows the same
/// pattern as above, plus one long text.
/// </summary>
public class InvestigationReport : MutantPartBase //Отчет следственной группы
{
    public InvestigationReport()
    {
        NameSubject = "Отчет следственной группы";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_2");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Старый, пожелтевший документ, с плохо сохранившимся текстом. Такими документами интересовался лидер Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = TypeSubject.QuestSubject;

        // The text is built from string literals joined with +. Line breaks in the stored text
        // come only from the \n escapes. A space between two pieces exists only if one of the
        // literals contains it, so wording edits must keep the spacing inside the quotes.
        TextOfDocument = "Отчет следственной группы. Для служебного пользования. \n" +
            "Руководителю проекта ... От руководителя группы...\n" +
            "Докладная записка.\n" +
            "Наша группа в составе ... провела обследование помещений бывшего " +
            "научно - исследовательского института земледелия на радиоактивно-зараженных почвах НИИ ''Агропром'' " +
            ".Большинство оборудования и документации исчезли в неизвестном " +
            "направлении, однако даже то немногое, что удалось найти, позволяет сделать следующий вывод: в период с 2005 по 2008 " +
            "годы институт научными изысканиями по своему профилю не занимался. " +
            "Все результаты его ''работ'', полученные Министерством Сельского хозяйства, сфабрикованы. В тоже время, получая под " +
            "государственные программы финансирование, оборудование и расходные " +
            "материалы руководство НИИ, в лице доктора Стрижа Петра Даниловича, по липовым накладным переправляло все это в некую лабораторию Х-18 под видом " +
            "проведения экспериментов в подсобном хозяйстве института. Судя по всему используется кодовое название, принятое у группы лиц " +
            "проходящих по данному делу, поскольку лаборатории с подобными номером в нашей базе данных нет. Исходя из анализа найденных " +
            "документов можно предположить, что она находится на расстоянии " +
            "часа езды на машине от НИИ Агропром. Вероятней всего речь идет о " +
            "глубоко-законспирированной лаборатории, поэтому предлагаю подключить для ее поиска наш аналитический отдел." +
            "Чем занималась эта лаборатория понять из имеющейся информации не " +
            "представляется возможным." +
            "В найденных документах речь идет о небезызвестном профессоре ... " +
            "и упоминается некая Группа. По моему глубокому убеждению на сей раз мы " +
            "нашли конец нити и аналитическому отделу будет, чем себя занять. " +
            "В приложении заархивированный файл с накладными передачи " +
            "расходных материалов и оборудования в некое подсобное хозяйство " +
            "института и отрывок переписки...\n" +
            "Капитан Максименко Д.Ф.";
    }
}

public class ScientistCorrespondence : MutantPartBase
{
    public ScientistCorrespondence() // Манускрипт служебной переписки ученых в Агропроме
    {
        NameSubject = "Служебная переписка ученых";
        // This item uses the shared dokuments_0 icon, price 1000 and weight 0.01. Only the name,
        // description and text differ from LabStaffNotes.
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Cлужебная переписка ученых. Текст плохо сохранился, но что-то еще можно разобрать. Такими документами интересовался лидер Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = TypeSubject.QuestSubject;

        // The \n escapes separate the letters in this exchange. Without them the letters would run
        // together as one paragraph in whatever displays TextOfDocument.
        TextOfDocument = "Как мы и договаривались, отсылаю в наше подопытное хозяйство очередную партию расходных материалов и оборудования для проведения Ваших столь " +
            "нужных для сельского хозяйства экспериментов. Финансирование экспериментов я провел, как натурные эксперименты по темам нашего института, так что в " +
            "министерстве проблем не будет. Как идут эксперименты? Я до сих пор нахожусь под впечатлением того, что Вы показали мне в прошлый раз.\n" +
            "Искренне Ваш, ...\n" +
            "Руководителю НИИ Агропром, ...\n" +
            "Премного благодарен, ..., все получили. Мои ребята в восторге от лазерного спектрометра, если бы не Вы, я бы долго пробивал через своих эту модель. Ну а министерство " +
            "сельского хозяйства, конечно, будет благодарно получить НАШИ результаты... рассмешили старика. Эксперименты идут свои чередом и то, что Вы видели в прошлый раз, " +
            "меркнет по сравнению с тем что мы уже достигли. Подъезжайте почаще - всегда рад Вас видеть. Тем более что на машине до ''нашего подопытного хозяйства'', как Вы выразились, " +
            "Вам ехать час, не больше. Да совсем забыл, у меня для Вас новость - в следующий понедельник я буду обсуждать Вашу кандидатуру с Группой. Я думаю, они меня поддержат.\n" +
            "Искренне Ваш, Проф. ...\n" +
            "... В.М. От руководителя НИИ Агропром, Доктора аграрных наук ... , спасибо за доверие. Я тронут и постараюсь оправдать его. Участвовать в подобном " +
            "эксперименте, я думаю, мечтает любой ученый, и, если меня примут в Группу, я буду просто счастлив. Искренне Ваш, ...\n" +
            "P.S.Я выбил в министерстве два новейших японских широкополосных осциллографа и переправлю их Вам с первой же оказией.";
    }
}

public class LabStaffNotes : MutantPartBase
{
    public LabStaffNotes() // Манускрипт записи персонала о Х-18
    {
        NameSubject = "Записки персонала лаборатории Х-18";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Старый, пожелтевший документ, с неплохо сохранившимся текстом. Однозначно, документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = TypeSubject.QuestSubject;

        // This is one long text with only two \n breaks. Most sentence boundaries rely on a
        // trailing space inside the preceding literal.
        TextOfDocument = "Неделю назад было принято решение повысить интенсивность излучения на подопытных. В первые дни изменений не обнаружено. Спустя несколько дней с ними начались странные метаморфозы: " +
            "уменьшение волосяного покрова, повышенная агрессивность. Несколько подопытных были буквально затоптаны насмерть своими сородичами. Состояние подопытных стабилизировалось." +
            "Волосяной покров составляет около 10 % от первоначального." +
            "Заметно выросли когти и зубы." +
            "Вспышки активности носят скорее случайный характер и не направлены на себе подобных. " +
            "Старший лаборант Бурнов А. Н.высказал предположение, что это может свидетельствовать об увеличении интеллекта. " +
            "Было решено испытать на подопытных пси-излучение новой модуляции. " +
            "Вчера в эксперименте на подопытных было испробовано пси-излучение новой модуляции. Создалось впечатление, что им просто выжгло мозги. " +
            "С трудом могу себе представить, как это излучение может подействовать на человека." +
            "Мы опробовали все типы излучений." +
            "Результаты совпадают с данными из других лабораторий." +
            "Эксперимент можно считать завершенным. Думаю, что через неделю мы будем готовы к проведению эксперимента на более крупных существах.\n" +
            "Начальник охраны: Вчера охранник ради шутки кинул подопытным кусок мяса. Они разорвали и съели его в " +
            "считанные секунды. После этого несколько особей пытались вырваться из клеток. " +
            "Так из-за этого лаборанты не смогли взять плановую дозу анализов. Несмотря на то, что " +
            "оханник поступил необдуманно, предлагаю снабдить обслуживающий персонал пневматическим оружием для самозащиты в случае экстренных " +
            "ситуаций.\n" +
            "Начальник охраны: Вчера эксперимент чуть не вышел из под контроля. Вырвалось десятка два подопытных, разнесли в щепки две комнаты лаборатории." +
            "Хорошо хоть исследовательский персонал успел закрыться наверху. Нам было приказано зачистить помещение главной лаборатории. " +
            "В результате лаборатории трое из охранников пострадали от укусов. Надеюсь что с ними все будет нормально. Поскорее бы они закончили свои эксперименты.";
    }
}

public class TestReport : MutantPartBase //Отчет об испытаниях в лабе Х-16
{
    public TestReport()
    {
        NameSubject = "Отчет об испытаниях";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        // This description is identical to TestReportReply's. The two items also share the icon,
        // price, weight and category, so only the name and TextOfDocument tell them apart.
        DescriptionSubject = "Отчет об испытаниях блока ZX-16 на запредельных режимах. Текст плохо сохранился, но что-то разобрать еще можно. Видимо, документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = TypeSubject.QuestSubject;

        // The guillemets «» and the em dashes are ordinary characters inside the literal and need
        // no escaping.
        TextOfDocument = "Секретно Руководителю проекта «Пси-Барьер» ... От руководителя лаборатории Х-16 ...\n" +
            "Испытания проводились в условиях принудительного заниженния в 2 раза аварийного барьера отключения из - за теплового перегрева. " +
            "Установка ZX-16 включалась в обычном режиме пси - поля — «Защита периметра». Проведенные испытания показали появление неуправляемых пикообразных всплесков пси-излучения " +
            "и наведеных полей через 5 - 6 минут непрерывной работы.Сила пси-поля достигала значений на 50 - 60 процентов превышающих расчетные параметры установки. В абсолютных значениях величыны " +
            "170—190 psiA. Полученные значения не объясняются теорией Касьянова о наведенных пси - полях, поскольку предполагался результат понижения пси - поля в момент перегрева излучателя. " +
            "Часть сотрудников считает, что повышение температуры излучателя вследствие перегрева ведет к усилению параметров нейронной активности биомассы псевдо-мозга «Я - 1М» и мозг становится " +
            "неким ретранслятором пси-излучения, а не только источником пси - волны накачки излучателя. Но данное утверждение требует серьезной экспериментальной проверки, на которую у коллектива не хватает средств." +
            "Другие утверждают, что у них после экспериментов едет крыша и они вообще мало что соображают. Это действительно проблема — с частью сотрудников придется в скором времени расстаться. " +
            "Биоматериалы подвергнутые воздействию пси-полей во время эксперимента к сожалению пришли в негодность по причине необратимых изменений в деятельности мозга и центральной нервной системы." +
            "Данные компьютерной томографии и энцефалограммы прилагается в отдельном отчете.Не смотря на неожиданные и непрогнозируемые результаты эксперимента на установке ZX - 16, в целом они очень " +
            "интересны, поскольку дают права утверждать, что использование пси-излучателя совместно с псевдо - мозгом «Я - 1М» может дать в конечном счете более надежный результат работы системы «Пси - Барьер» " +
            "нежели аналогичные результаты наших конкурентов из лаборатории Х-19.\n" +
            "12.12.2007 ...\n" +
            "P.S.Для продолжения исследований нам необходима новая партия биоматериаллов, в количестве: 10 особей животых и 10 особей человека ... Прошу также прислать дополнительную охрану, поскольку " +
            "удерживать заключенных после пси-воздействия становится проблематичным. После последнего эксперимента части из них удалось бежать. Во время преследования охране удалось ликвидировать часть из них." +
            "Остальных загнали в зону с высокой радиацией и преследование прекратили.";
    }
}

public class TestReportReply : MutantPartBase// Ответ на отчет об испытаниях  в лабе Х-16
{
    public TestReportReply()
    {
        NameSubject = "Ответ на отчет об испытаниях";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        DescriptionSubject = "Отчет об испытаниях блока ZX-16 на запредельных режимах. Текст плохо сохранился, но что-то разобрать еще можно. Видимо, документ заинтересует лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = TypeSubject.QuestSubject;

        TextOfDocument = "Ответ на «Отчет об испытаниях блока ZX-16 на запредельных режимах.»\n" +
            "Руководителю лаборатории Х - 16 ...\n" +
            "..., по-моему после экспериментов с головой не в порядке не только у части сотрудников, но и у Вас лично. Экспериментатор хренов!!! Кто давал разрешение на прогонку комплекса " +
            "«мозг - излучатель» в нерасчетных условиях? В инструкции черным по белому написано «строго запрещено повышать мощность пси - излучения выше 120 psiA.» Вы что про ЭТО забыли? Черт подери!" +
            " В результате Вы потеряли контроль над биоматериалом и более того — дали ему сбежать. Вы понимаете, с каким трудом мне удается добывать заключенных для экспериментов? " +
            "Вы понимаете, ЧЕМ чревато, если КТО-НИБУДЬ пронюхает о наших экспериментах?" +
            " Надеюсь что понимаете. Поэтому прошу на будущее не делать ничего подобного без уведомления меня лично. " +
            "Я понимаю желание молодого ученого обогнать своих конкурентов, но не теряйте головы. Кстати о конкурентах. Лаборатория Х-19 на своей установке вчера получили устойчивую работу пси-излучателей " +
            "всего с ДВУМЯ отключениями на охлаждение в сутки. С 8 - 30 до 9 - 45 утром и с 20 - 12 до 21 - 00 вечером." +
            "Поэтому сравнение с Вашим режимом(5 мин.работаем −3 мин.отдыхаем) явно не в пользу установки вашей лаборатории. " +
            "Пси - Барьер должен работать надежно и без всяких дыр во времени." +
            "Впрочем не хочу Вас расстраивать, я тоже считаю что комплекс «\u00A0псевдо - мозг — пси - излучатель» более прогрессивен, интелектуален и за ним будущее. " +
            "Но, защитный барьер нужен уже сейчас, так что на первых порах вероятней всего использование полностью техногенного варианта ваших коллег из Х - 19. " +
            "Да, он работает как кувалда — бах и мозгов нет. Зато, как говорится, «бэз шуму и пыли», дешево и сердито.\n" +
            "Передавайте мои поздравления коллективу лаборатории с наступающим Новым годом и Рождеством.\n" +
            "... 20.12.2007\n" +
            "P.S.О поставках биоматериаллов я договорюсь в ближайшее время.";
    }
}

public class LabOrder : MutantPartBase //Приказ по лаборатории Х-16
{
    public LabOrder()
    {
        NameSubject = "Приказ по лаборатории X-16";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        CostSubject = 1000;
        // The price and weight match the other text-bearing documents. Only the name, description
        // and text make this item distinct.
        DescriptionSubject = "Внутренний документ лаборатории X-16. Текст очень плохо сохранился. Один из многочисленных документов, интересующих лидера Чистого Неба";
        WeightSubject = 0.01f;
        TypeSubj = TypeSubject.QuestSubject;

        // This is the only one of the six texts that ends with a trailing \n. The others end on
        // their last sentence.
        TextOfDocument = "Персоналу лаборатории Х-16\n" +
            "В связи с катастрофическими процессами, начавшимися ... приказываю:\n" +
            "1. Персоналу лаборатории произвести ... и собрать 4 комплекта документации. " +
            "Уничтожить оригиналы документов с грифом секретно.\n" +
            "2. Охране ликвидировать все био - мате...\n" +
            "3. ... консервацию лаборатории.\n" +
            "4. Подготовить к загрузке ... экспериментальную программу ... активировацию всех наружных сенсоров слежения.\n" +
            "5. ... и резервные источники питания. Перевести лабораторию на ...\n" +
            "6. Пробираться к ... Каждая группа несет ... К каждой группе прикрепляется один охранник. Всем одеть ОЗК.\n" +
            "7. ...Руководитель лаборатории Х - 16 К.т.н. ...\n";
    }
}
