/*
 * Holds shared lookup tables of character-name pieces, military ranks and sound clips, all filled
 * by one Awake call. Awake first gives each string array its fixed length, then loads audio clips
 * by Resources path, then writes every string entry at a literal index. Every table is a static
 * field, so any code can read it as NameCharacter.X without a reference to the component. Each
 * table is null until some instance of this component has run Awake, and any later instance's
 * Awake replaces every table with a new one. No method here reads the tables or picks from them;
 * they are only filled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity creates this MonoBehaviour by attaching it to a GameObject and calls Awake once when that
/// object first becomes active. The class keeps no per-instance data, and Unity does not serialize
/// static fields, so the Inspector shows none of these tables.
/// </summary>
[Serializable]
public class NameCharacter : MonoBehaviour
{
	/// <summary>
	/// Given names in 111 slots: indexes 0 to 109 hold names and index 110 holds an empty string,
	/// which counts toward Length like any other entry.
	/// </summary>
	public static string[] NameCharLib;

    /// <summary>
    /// Nicknames in 121 slots: indexes 0 to 119 hold words and index 120 holds an empty string.
    /// </summary>
    public static string[] NickCharLib;

    /// <summary>
    /// Surnames in 90 slots. The length must cover the highest literal index that Awake writes,
    /// which is 89.
    /// </summary>
    public static string[] SurnameCharLib;

    /// <summary>
    /// Ninety entries made of three copies of one 30-word list that differ only in spacing. Index
    /// i, i + 30 and i + 60 hold the same word.
    /// </summary>
    public static string[] NameMutantLib;

    /// <summary>
    /// Feminine word forms in 90 slots. Each entry is written at a literal index, so the spacing
    /// and the order differ from NameMutantLib.
    /// </summary>
    public static string[] NameMutantFemenineLib;

    /// <summary>
    /// Thirteen ranks in ascending order, from Рядовой at index 0 to Майор at index 12, so a larger
    /// index is a higher rank.
    /// </summary>
    public static string[] RankLib;

    /// <summary>
    /// Nine clips loaded from Sound/human. A slot is null when no asset exists at its path or the
    /// asset there is not an AudioClip.
    /// </summary>
    public static AudioClip[] StepZomby;

    /// <summary>
    /// Eleven clips loaded from Sound/human, one per array slot.
    /// </summary>
    public static AudioClip[] PainHuman;

    /// <summary>
    /// A List rather than an array, so other code can add clips to it or remove them without
    /// reallocating. Awake starts it with three clips from Sound/monsters.
    /// </summary>
    public static List<AudioClip> PainControler;

    /// <summary>
    /// Every array gets its final length before any index is written, so each literal index below
    /// must stay under that length. Otherwise the assignment throws IndexOutOfRangeException, Unity
    /// logs it, and the rest of Awake does not run, which leaves later tables unfilled or partly
    /// filled. For example, adding NickCharLib[121] would also need the length on the NickCharLib
    /// allocation raised from 121 to 122.
    /// </summary>
    private void Awake()
    {
        // Each Awake allocates new arrays instead of clearing the old ones, so code still holding
        // a reference to a previous array keeps the old contents.
        NameCharLib = new string[111];
        NickCharLib = new string[121];
        SurnameCharLib = new string[90];
        NameMutantLib = new string[90];
        NameMutantFemenineLib = new string[90];
        RankLib = new string[13];

        // Resources.Load takes a path relative to a Resources folder, without a file extension,
        // and returns null when nothing is found there. The `as AudioClip` cast also yields null
        // for an asset of another type, so a missing or wrong asset throws nothing here and only
        // shows up later as a null slot. The paths must match the asset file names exactly,
        // spelling included.
        NameCharacter.StepZomby = new AudioClip[9];
        NameCharacter.StepZomby[0] = (Resources.Load("Sound/human/zomby_idle_1") as AudioClip);
        NameCharacter.StepZomby[1] = (Resources.Load("Sound/human/zombie_idle_2") as AudioClip);
        NameCharacter.StepZomby[2] = (Resources.Load("Sound/human/zomy_idle_5") as AudioClip);
        NameCharacter.StepZomby[3] = (Resources.Load("Sound/human/zomby_attack_5") as AudioClip);
        NameCharacter.StepZomby[4] = (Resources.Load("Sound/human/zomby_hit_2") as AudioClip);
        NameCharacter.StepZomby[5] = (Resources.Load("Sound/human/zomby_enemy_3") as AudioClip);
        NameCharacter.StepZomby[6] = (Resources.Load("Sound/human/zomby_idle_6") as AudioClip);
        NameCharacter.StepZomby[7] = (Resources.Load("Sound/human/zombie_idle_12") as AudioClip);
        NameCharacter.StepZomby[8] = (Resources.Load("Sound/human/zomby_attack_8") as AudioClip);
        // The eleven clips come from two name series: pain1 to pain3 fill indexes 0 to 2, and
        // pain_1 to pain_8 fill indexes 3 to 10. That adds up to 3 + 8 = 11, which matches the
        // array length.
        NameCharacter.PainHuman = new AudioClip[11];
        NameCharacter.PainHuman[0] = (Resources.Load("Sound/human/pain1") as AudioClip);
        NameCharacter.PainHuman[1] = (Resources.Load("Sound/human/pain2") as AudioClip);
        NameCharacter.PainHuman[2] = (Resources.Load("Sound/human/pain3") as AudioClip);
        NameCharacter.PainHuman[3] = (Resources.Load("Sound/human/pain_1") as AudioClip);
        NameCharacter.PainHuman[4] = (Resources.Load("Sound/human/pain_2") as AudioClip);
        NameCharacter.PainHuman[5] = (Resources.Load("Sound/human/pain_3") as AudioClip);
        NameCharacter.PainHuman[6] = (Resources.Load("Sound/human/pain_4") as AudioClip);
        NameCharacter.PainHuman[7] = (Resources.Load("Sound/human/pain_5") as AudioClip);
        NameCharacter.PainHuman[8] = (Resources.Load("Sound/human/pain_6") as AudioClip);
        NameCharacter.PainHuman[9] = (Resources.Load("Sound/human/pain_7") as AudioClip);
        NameCharacter.PainHuman[10] = (Resources.Load("Sound/human/pain_8") as AudioClip);

        // Awake creates a new list each time, so clips that other code added to the previous list
        // are gone after another instance wakes.
        NameCharacter.PainControler = new List<AudioClip>();
        NameCharacter.PainControler.Add(Resources.Load("Sound/monsters/controller_hit_0") as AudioClip);
        NameCharacter.PainControler.Add(Resources.Load("Sound/monsters/controller_hit_1") as AudioClip);
        NameCharacter.PainControler.Add(Resources.Load("Sound/monsters/controller_hit_2") as AudioClip);

        // Nicknames are written in unbroken index order from 0 to 120, so every slot gets a value
        // and none stays null.
        NickCharLib[0] = "Травмай";
		NickCharLib[1] = "Бочка";
		NickCharLib[2] = "Каравай";
		NickCharLib[3] = "Зубило";
		NickCharLib[4] = "Шкет";
		NickCharLib[5] = "Арбуз";
		NickCharLib[6] = "Танк";
		NickCharLib[7] = "Ветер";
		NickCharLib[8] = "Шаман";
		NickCharLib[9] = "Колокольчик";
		NickCharLib[10] = "Таран";
		NickCharLib[11] = "Боров";
		NickCharLib[12] = "Тополь";
		NickCharLib[13] = "Молоток";
		NickCharLib[14] = "Чугун";
		NickCharLib[15] = "Холодный";
		NickCharLib[16] = "Колючий";
		NickCharLib[17] = "Шкаф";
		NickCharLib[18] = "Удар";
		NickCharLib[19] = "Звонарь";
		NickCharLib[20] = "Патифон";
		NickCharLib[21] = "Питон";
		NickCharLib[22] = "Хомяк";
		NickCharLib[23] = "Круглый";
		NickCharLib[24] = "Паровоз";
		NickCharLib[25] = "Толстый";
		NickCharLib[26] = "Робот";
		NickCharLib[27] = "Печальный";
		NickCharLib[28] = "Мутный";
		NickCharLib[29] = "Звонкий";
		NickCharLib[30] = "Молния";
		NickCharLib[31] = "Свист";
		NickCharLib[32] = "Багор";
		NickCharLib[33] = "Старый";
		NickCharLib[34] = "Зеленый";
		NickCharLib[35] = "Орел";
		NickCharLib[36] = "Баклажан";
		NickCharLib[37] = "Помидор";
		NickCharLib[38] = "Топор";
		NickCharLib[39] = "Перекоп";
		NickCharLib[40] = "Мирный";
		NickCharLib[41] = "Перекат";
		NickCharLib[42] = "Суровый";
		NickCharLib[43] = "Закат";
		NickCharLib[44] = "Темный";
		NickCharLib[45] = "Тяжелый";
		NickCharLib[46] = "Автобус";
		NickCharLib[47] = "Балабол";
		NickCharLib[48] = "Кислый";
		NickCharLib[49] = "Лимон";
		NickCharLib[50] = "Обжора";
		NickCharLib[51] = "Цыган";
		NickCharLib[52] = "Ураган";
		NickCharLib[53] = "Тайфун";
		NickCharLib[54] = "Цунами";
		NickCharLib[55] = "Болото";
		NickCharLib[56] = "Нудный";
		NickCharLib[57] = "Громила";
		NickCharLib[58] = "Рассвет";
		NickCharLib[59] = "Гром";
		NickCharLib[60] = "Вишня";
		NickCharLib[61] = "Монстр";
		NickCharLib[62] = "Туча";
		NickCharLib[63] = "Туман";
		NickCharLib[64] = "Перехват";
		NickCharLib[65] = "Унылый";
		NickCharLib[66] = "Бессмертный";
		NickCharLib[67] = "Горыныч";
		NickCharLib[68] = "Баюн";
		NickCharLib[69] = "Крепость";
		NickCharLib[70] = "Омут";
		NickCharLib[71] = "Бегемот";
		NickCharLib[72] = "Динозавр";
		NickCharLib[73] = "Шепелявый";
		NickCharLib[74] = "Скучный";
		NickCharLib[75] = "Белый";
		NickCharLib[76] = "Серый";
		NickCharLib[77] = "Космос";
		NickCharLib[78] = "Карабас";
		NickCharLib[79] = "Чиполино";
		NickCharLib[80] = "Мороз";
		NickCharLib[81] = "Пароход";
		NickCharLib[82] = "Чижик";
		NickCharLib[83] = "Воробей";
		NickCharLib[84] = "Ворон";
		NickCharLib[85] = "Гусь";
		NickCharLib[86] = "Секач";
		NickCharLib[87] = "Дуб";
		NickCharLib[88] = "Скороход";
		NickCharLib[89] = "Рыжий";
		NickCharLib[90] = "Холод";
		NickCharLib[91] = "Самолет";
		NickCharLib[92] = "Ракета";
		NickCharLib[93] = "Лис";
		NickCharLib[94] = "Фокс";
		NickCharLib[95] = "Волк";
		NickCharLib[96] = "Пес";
		NickCharLib[97] = "Зоркий";
		NickCharLib[98] = "Щука";
		NickCharLib[99] = "Дельфин";
		NickCharLib[100] = "Столяр";
		NickCharLib[101] = "Кочегар";
		NickCharLib[102] = "Машинист";
		NickCharLib[103] = "Писарь";
		NickCharLib[104] = "Пожарник";
		NickCharLib[105] = "Следопыт";
		NickCharLib[106] = "Гончар";
		NickCharLib[107] = "Слесарь";
		NickCharLib[108] = "Фокусник";
		NickCharLib[109] = "Злой";
		NickCharLib[110] = "Мамонт";
		NickCharLib[111] = "Слон";
		NickCharLib[112] = "Крокодил";
		NickCharLib[113] = "Барыга";
		NickCharLib[114] = "Барахольщик";
        NickCharLib[115] = "Наковальня";
        NickCharLib[116] = "Бизон";
        NickCharLib[117] = "Рысь";
        NickCharLib[118] = "Медведь";
        NickCharLib[119] = "Чудной";
        // This empty string is a real entry. An index drawn across the whole Length (0 to 120) can
        // land here and get no nickname text.
        NickCharLib[120] = "";

        // Given names include several informal variants of the same name as separate entries, for
        // example Вова, Вован and Володя. Indexes run without gaps from 0 to 110.
        NameCharLib[0] = "Ваня";
		NameCharLib[1] = "Витя";
		NameCharLib[2] = "Коля";
		NameCharLib[3] = "Федя";
		NameCharLib[4] = "Колян";
		NameCharLib[5] = "Андрюха";
		NameCharLib[6] = "Миха";
		NameCharLib[7] = "Саня";
		NameCharLib[8] = "Вова";
		NameCharLib[9] = "Серега";
		NameCharLib[10] = "Дима";
		NameCharLib[11] = "Андрей";
		NameCharLib[12] = "Виталик";
		NameCharLib[13] = "Валёк";
		NameCharLib[14] = "Серж";
		NameCharLib[15] = "Антон";
		NameCharLib[16] = "Мишаня";
		NameCharLib[17] = "Олег";
		NameCharLib[18] = "Димон";
		NameCharLib[19] = "Рома";
		NameCharLib[20] = "Олежа";
		NameCharLib[21] = "Сеня";
		NameCharLib[22] = "Виктор";
		NameCharLib[23] = "Жора";
		NameCharLib[24] = "Анзорчик";
		NameCharLib[25] = "Валера";
		NameCharLib[26] = "Володя";
		NameCharLib[27] = "Алеша";
		NameCharLib[28] = "Ванёк";
		NameCharLib[29] = "Жорик";
		NameCharLib[30] = "Вальдон";
		NameCharLib[31] = "Игорёк";
		NameCharLib[32] = "Саид";
		NameCharLib[33] = "Илья";
		NameCharLib[34] = "Гарик";
		NameCharLib[35] = "Илюха";
		NameCharLib[36] = "Игорь";
		NameCharLib[37] = "Тарас";
		NameCharLib[38] = "Вован";
		NameCharLib[39] = "Жорж";
		NameCharLib[40] = "Герасим";
		NameCharLib[41] = "Лелик";
		NameCharLib[42] = "Витольдо";
		NameCharLib[43] = "Руся";
		NameCharLib[44] = "Марик";
		NameCharLib[45] = "Валерьян";
		NameCharLib[46] = "Боря";
		NameCharLib[47] = "Игорян";
		NameCharLib[48] = "Юрец";
		NameCharLib[49] = "Алик";
		NameCharLib[50] = "Борис";
		NameCharLib[51] = "Борян";
		NameCharLib[52] = "Руслан";
		NameCharLib[53] = "Самир";
		NameCharLib[54] = "Тихон";
		NameCharLib[55] = "Илюша";
		NameCharLib[56] = "Валентин";
		NameCharLib[57] = "Димарик";
		NameCharLib[58] = "Русик";
		NameCharLib[59] = "Юра";
		NameCharLib[60] = "Борюсик";
		NameCharLib[61] = "Тимур";
		NameCharLib[62] = "Роман";
		NameCharLib[63] = "Семён";
		NameCharLib[64] = "Адам";
		NameCharLib[65] = "Арсен";
		NameCharLib[66] = "Артур";
		NameCharLib[67] = "Арсений";
		NameCharLib[68] = "Слава";
		NameCharLib[69] = "Вася";
		NameCharLib[70] = "Денис";
		NameCharLib[71] = "Гаврила";
		NameCharLib[72] = "Васян";
		NameCharLib[73] = "Славик";
		NameCharLib[74] = "Гена";
		NameCharLib[75] = "Егор";
		NameCharLib[76] = "Кирюха";
		NameCharLib[77] = "Камиль";
		NameCharLib[78] = "Кузя";
		NameCharLib[79] = "Василий";
		NameCharLib[80] = "Данила";
		NameCharLib[81] = "Женя";
		NameCharLib[82] = "Добрыня";
		NameCharLib[83] = "Давид";
		NameCharLib[84] = "Клим";
		NameCharLib[85] = "Кузёма";
		NameCharLib[86] = "Герман";
		NameCharLib[87] = "Лёва";
		NameCharLib[88] = "Сидор";
		NameCharLib[89] = "Ден";
		NameCharLib[90] = "Кирилл";
		NameCharLib[91] = "Назар";
		NameCharLib[92] = "Нильс";
		NameCharLib[93] = "Оскар";
		NameCharLib[94] = "Петя";
		NameCharLib[95] = "Павлуха";
		NameCharLib[96] = "Фома";
		NameCharLib[97] = "Федот";
		NameCharLib[98] = "Паша";
		NameCharLib[99] = "Остап";
		NameCharLib[100] = "Киря";
		NameCharLib[101] = "Ромео";
		NameCharLib[102] = "Леша";
		NameCharLib[103] = "Игорёчек";
		NameCharLib[104] = "Санёк";
		NameCharLib[105] = "Тёма";
		NameCharLib[106] = "Жендос";
		NameCharLib[107] = "Гаврюха";
		NameCharLib[108] = "Макар";
		NameCharLib[109] = "Рамон";
		// Like the nickname table, the last slot is an empty string rather than a name, so the
		// table holds 110 real names.
		NameCharLib[110] = "";

		// Surnames are written at literal indexes up to 89, the last slot of the 90-length array.
		// Inserting a name in the middle would mean renumbering the entries after it.
		SurnameCharLib [0] = "Андреев";
		SurnameCharLib [1] = "Андреенко";
		SurnameCharLib [2] = "Антонченко";
		SurnameCharLib [3] = "Афонин";
		SurnameCharLib [4] = "Балакин";
		SurnameCharLib [5] = "Баланов";
		SurnameCharLib [6] = "Березовский";
		SurnameCharLib [7] = "Бородкин";
		SurnameCharLib [8] = "Бузило";
		SurnameCharLib [9] = "Бузилкин";
		SurnameCharLib [10] = "Воронченко";
		SurnameCharLib [11] = "Варава";
		SurnameCharLib [12] = "Веремейкин";
		SurnameCharLib [13] = "Гадиев";
		SurnameCharLib [14] = "Гармаш";
		SurnameCharLib [15] = "Гунарев";
		SurnameCharLib [16] = "Деревянко";
		SurnameCharLib [17] = "Державин";
		SurnameCharLib [18] = "Дорожный";
		SurnameCharLib [19] = "Ермаков";
		SurnameCharLib [20] = "Евсиков";
		SurnameCharLib [21] = "Енисеев";
		SurnameCharLib [22] = "Жердев";
		SurnameCharLib [23] = "Жаровкин";
		SurnameCharLib [24] = "Жуков";
		SurnameCharLib [25] = "Зайцев";
		SurnameCharLib [26] = "Зыбоенко";
		SurnameCharLib [27] = "Закомолдин";
		SurnameCharLib [28] = "Иванченко";
		SurnameCharLib [29] = "Игореевский";
		SurnameCharLib [30] = "Иволгин";
		SurnameCharLib [31] = "Карамзин";
		SurnameCharLib [32] = "Карамазов";
		SurnameCharLib [33] = "Кудеев";
		SurnameCharLib [34] = "Кутепов";
		SurnameCharLib [35] = "Кравченко";
		SurnameCharLib [36] = "Краснов";
		SurnameCharLib [37] = "Киреев";
		SurnameCharLib [38] = "Кондратьев";
		SurnameCharLib [39] = "Лунев";
		SurnameCharLib [40] = "Линейченко";
		SurnameCharLib [41] = "Лазарев";
		SurnameCharLib [42] = "Лужайкин";
		SurnameCharLib [43] = "Манин";
		SurnameCharLib [44] = "Морозов";
		SurnameCharLib [45] = "Миронов";
		SurnameCharLib [46] = "Макаров";
		SurnameCharLib [47] = "Новиков";
		SurnameCharLib [48] = "Неверник";
		SurnameCharLib [49] = "Наливайченко";
		SurnameCharLib [50] = "Овсянников";
		SurnameCharLib [51] = "Овсянкин";
		SurnameCharLib [52] = "Орлов";
		SurnameCharLib [53] = "Орловский";
		SurnameCharLib [54] = "Парамонов";
		SurnameCharLib [55] = "Пузырев";
		SurnameCharLib [56] = "Пудилин";
		SurnameCharLib [57] = "Переделкин";
		SurnameCharLib [58] = "Печенкин";
		SurnameCharLib [59] = "Радионов";
		SurnameCharLib [60] = "Родин";
		SurnameCharLib [61] = "Ромашкин";
		SurnameCharLib [62] = "Серегин";
		SurnameCharLib [63] = "Серов";
		SurnameCharLib [64] = "Седов";
		SurnameCharLib [65] = "Соколов";
		SurnameCharLib [66] = "Тихонов";
		SurnameCharLib [67] = "Тихомиров";
		SurnameCharLib [68] = "Татаринов";
		SurnameCharLib [69] = "Татаркин";
		SurnameCharLib [71] = "Тулин";
		SurnameCharLib [72] = "Терешкин";
		SurnameCharLib [73] = "Тришкин";
		SurnameCharLib [74] = "Федоров";
		SurnameCharLib [75] = "Шведов";
		SurnameCharLib [76] = "Шатихинко";
		SurnameCharLib [77] = "Шмаров";
		SurnameCharLib [78] = "Черкасов";
		SurnameCharLib [79] = "Чудилин";
		SurnameCharLib [81] = "Корниенко";
		SurnameCharLib [82] = "Пулин";
		SurnameCharLib [83] = "Дулин";
		SurnameCharLib [84] = "Ляшенко";
		SurnameCharLib [85] = "Овсиенко";
		SurnameCharLib [86] = "Кутузов";
		SurnameCharLib [87] = "Суворов";
		SurnameCharLib [88] = "Грушин";
		SurnameCharLib [89] = "Яблоков";

		// Indexes 0 to 29 each begin with a single space, so appending one directly after another
		// word puts a space between them. For example, "Волк" + NameMutantLib[7] gives "Волк
		// Берсерк".
		NameMutantLib [0] = " Хромоногий";
		NameMutantLib [1] = " Хромой";
		NameMutantLib [2] = " Косой";
		NameMutantLib [3] = " Рябой";
		NameMutantLib [4] = " Аномальный";
		NameMutantLib [5] = " Подранок";
		NameMutantLib [6] = " Уничтожитель";
		NameMutantLib [7] = " Берсерк";
		NameMutantLib [8] = " Мутант";
		NameMutantLib [9] = " Кровавый";
		NameMutantLib [10] = " Залетный";
		NameMutantLib [11] = " Злой";
		NameMutantLib [12] = " Раненый";
		NameMutantLib [13] = " Громкий";
		NameMutantLib [14] = " Чудной";
		NameMutantLib [15] = " Болотный";
		NameMutantLib [16] = " Полевой";
		NameMutantLib [17] = " Падальщик";
		NameMutantLib [18] = " Мусорщик";
		NameMutantLib [19] = " Канибал";
		NameMutantLib [20] = " Зверюга";
		NameMutantLib [21] = " Пещерный";
		NameMutantLib [22] = " Песочный";
		NameMutantLib [23] = " Злющий";
		NameMutantLib [24] = " Горный";
		NameMutantLib [25] = " Радиоактивный";
		NameMutantLib [26] = " Кислотный";
		NameMutantLib [27] = " Лесной";
		NameMutantLib [28] = " Озерный";
		NameMutantLib [29] = " Двухвостый";
		// Indexes 30 to 59 repeat the words of 0 to 29 with both a leading and a trailing space.
		// Index 0 is " Хромоногий" and index 30 is " Хромоногий ", so text appended after an entry
		// from this block is already separated.
		NameMutantLib [30] = " Хромоногий ";
		NameMutantLib [31] = " Хромой ";
		NameMutantLib [32] = " Косой ";
		NameMutantLib [33] = " Рябой ";
		NameMutantLib [34] = " Аномальный ";
		NameMutantLib [35] = " Подранок ";
		NameMutantLib [36] = " Уничтожитель ";
		NameMutantLib [37] = " Берсерк ";
		NameMutantLib [38] = " Мутант ";
		NameMutantLib [39] = " Кровавый ";
		NameMutantLib [40] = " Залетный ";
		NameMutantLib [41] = " Злой ";
		NameMutantLib [42] = " Раненый ";
		NameMutantLib [43] = " Громкий ";
		NameMutantLib [44] = " Чудной ";
		NameMutantLib [45] = " Болотный ";
		NameMutantLib [46] = " Полевой ";
		NameMutantLib [47] = " Падальщик ";
		NameMutantLib [48] = " Мусорщик ";
		NameMutantLib [49] = " Канибал ";
		NameMutantLib [50] = " Зверюга ";
		NameMutantLib [51] = " Пещерный ";
		NameMutantLib [52] = " Песочный ";
		NameMutantLib [53] = " Злющий ";
		NameMutantLib [54] = " Горный ";
		NameMutantLib [55] = " Радиоактивный ";
		NameMutantLib [56] = " Кислотный ";
		NameMutantLib [57] = " Лесной ";
		NameMutantLib [58] = " Озерный ";
		NameMutantLib [59] = " Двухвостый ";

		// Indexes 60 to 89 repeat the same 30 words with no spaces at all, so index 60 is
		// "Хромоногий". Concatenated output gets no separator from these entries.
		NameMutantLib [60] = "Хромоногий";
		NameMutantLib [61] = "Хромой";
		NameMutantLib [62] = "Косой";
		NameMutantLib [63] = "Рябой";
		NameMutantLib [64] = "Аномальный";
		NameMutantLib [65] = "Подранок";
		NameMutantLib [66] = "Уничтожитель";
		NameMutantLib [67] = "Берсерк";
		NameMutantLib [68] = "Мутант";
		NameMutantLib [69] = "Кровавый";
		NameMutantLib [70] = "Залетный";
		NameMutantLib [71] = "Злой";
		NameMutantLib [72] = "Раненый";
		NameMutantLib [73] = "Громкий";
		NameMutantLib [74] = "Чудной";
		NameMutantLib [75] = "Болотный";
		NameMutantLib [76] = "Полевой";
		NameMutantLib [77] = "Падальщик";
		NameMutantLib [78] = "Мусорщик";
		NameMutantLib [79] = "Канибал";
		NameMutantLib [80] = "Зверюга";
		NameMutantLib [81] = "Пещерный";
		NameMutantLib [82] = "Песочный";
		NameMutantLib [83] = "Злющий";
		NameMutantLib [84] = "Горный";
		NameMutantLib [85] = "Радиоактивный";
		NameMutantLib [86] = "Кислотный";
		NameMutantLib [87] = "Лесной";
		NameMutantLib [88] = "Озерный";
		NameMutantLib [89] = "Двухвостый";

        // From index 0 to 29, each feminine entry matches the NameMutantLib entry at the same
        // index in meaning, for example index 3: Рябой and Рябая. Past index 29 that pairing does
        // not hold throughout. Indexes 0 to 50 begin with a space, except index 46, which has
        // none.
        NameMutantFemenineLib[0] = " Хромоногая";
        NameMutantFemenineLib[1] = " Хромая";
        NameMutantFemenineLib[2] = " Косая";
        NameMutantFemenineLib[3] = " Рябая";
        NameMutantFemenineLib[4] = " Аномальная";
        NameMutantFemenineLib[5] = " Подраненная";
        NameMutantFemenineLib[6] = " Истребляющая";
        NameMutantFemenineLib[7] = " Берсеркообразная";
        NameMutantFemenineLib[8] = " Мутантообразная";
        NameMutantFemenineLib[9] = " Кровавая";
        NameMutantFemenineLib[10] = " Залетная";
        NameMutantFemenineLib[11] = " Злая";
        NameMutantFemenineLib[12] = " Раненная";
        NameMutantFemenineLib[13] = " Громкая";
        NameMutantFemenineLib[14] = " Чудная";
        NameMutantFemenineLib[15] = " Болотная";
        NameMutantFemenineLib[16] = " Полевая";
        NameMutantFemenineLib[17] = " Падальщица";
        NameMutantFemenineLib[18] = " Мусорщица";
        NameMutantFemenineLib[19] = " Канибальщица";
        NameMutantFemenineLib[20] = " Зверюженция";
        NameMutantFemenineLib[21] = " Пещернаяй";
        NameMutantFemenineLib[22] = " Песочная";
        NameMutantFemenineLib[23] = " Злющая";
        NameMutantFemenineLib[24] = " Горная";
        NameMutantFemenineLib[25] = " Радиоактивная";
        NameMutantFemenineLib[26] = " Кислотная";
        NameMutantFemenineLib[27] = " Лесная";
        NameMutantFemenineLib[28] = " Озерная";
        NameMutantFemenineLib[29] = " Двухвостая";
        NameMutantFemenineLib[30] = " Треххвостая";
        NameMutantFemenineLib[31] = " Пятилапая";
        NameMutantFemenineLib[32] = " Беззубая";
        NameMutantFemenineLib[33] = " Безухая";
        NameMutantFemenineLib[34] = " Безносая";
        NameMutantFemenineLib[35] = " Паленая";
        NameMutantFemenineLib[36] = " Бесхвостая";
        NameMutantFemenineLib[37] = " Треухая";
        NameMutantFemenineLib[38] = " Трехголовая";
        NameMutantFemenineLib[39] = " Полудохлая";
        NameMutantFemenineLib[40] = " Полуживая";
        NameMutantFemenineLib[41] = " Полуслепая";
        NameMutantFemenineLib[42] = " Серая";
        NameMutantFemenineLib[43] = " Черная";
        NameMutantFemenineLib[44] = " Рыжая";
        NameMutantFemenineLib[45] = " Седая";
        NameMutantFemenineLib[46] = "Седая";
        NameMutantFemenineLib[47] = " Одноглазая";
        NameMutantFemenineLib[48] = " Красноглазая";
        NameMutantFemenineLib[49] = " Огромная";
        NameMutantFemenineLib[50] = " Переросток";

        // Indexes 51 to 59 reuse words from the spaced block above, written without a leading
        // space.
        NameMutantFemenineLib[51] = "Полуслепая";
        NameMutantFemenineLib[52] = "Серая";
        NameMutantFemenineLib[53] = "Треухая";
        NameMutantFemenineLib[54] = "Бесхвостая";
        NameMutantFemenineLib[55] = "Треххвостая";
        NameMutantFemenineLib[56] = "Паленая";
        NameMutantFemenineLib[57] = "Черная";
        NameMutantFemenineLib[58] = "Одноглазая";
        NameMutantFemenineLib[59] = "Огромная";

        // Indexes 60 to 89 have no leading space. Several words here repeat entries elsewhere in
        // the table, such as Паленая at 35, 56 and 66.
        NameMutantFemenineLib[60] = "Хромоногая";
        NameMutantFemenineLib[61] = "Хромая";
        NameMutantFemenineLib[62] = "Косая";
        NameMutantFemenineLib[63] = "Рябая";
        NameMutantFemenineLib[64] = "Аномальная";
        NameMutantFemenineLib[65] = "Раненная";
        NameMutantFemenineLib[66] = "Паленая";
        NameMutantFemenineLib[67] = "Бесхвостая";
        NameMutantFemenineLib[68] = "Заразная";
        NameMutantFemenineLib[69] = "Кровавая";
        NameMutantFemenineLib[70] = "Залетная";
        NameMutantFemenineLib[71] = "Злая";
        NameMutantFemenineLib[72] = "Раненная";
        NameMutantFemenineLib[73] = "Громкая";
        NameMutantFemenineLib[74] = "Чудная";
        NameMutantFemenineLib[75] = "Болотная";
        NameMutantFemenineLib[76] = "Полевой";
        NameMutantFemenineLib[77] = "Падальщица";
        NameMutantFemenineLib[78] = "Мусорщица";

        // These are the last entries. Writing past index 89 would overflow the 90-length array
        // allocated at the start of Awake.
        NameMutantFemenineLib[79] = "Пятиногая";
        NameMutantFemenineLib[80] = "Треухая";
        NameMutantFemenineLib[81] = "Пещерная";
        NameMutantFemenineLib[82] = "Песочная";
        NameMutantFemenineLib[83] = "Злющая";
        NameMutantFemenineLib[84] = "Горная";
        NameMutantFemenineLib[85] = "Радиоактивная";
        NameMutantFemenineLib[86] = "Кислотная";
        NameMutantFemenineLib[87] = "Лесная";
        NameMutantFemenineLib[88] = "Озерная";
        NameMutantFemenineLib[89] = "Двухвостая";

        // The ranks are written at indexes 0 to 12, filling all 13 slots, so none of them stays
        // null.
        RankLib[0] = "Рядовой";
        RankLib[1] = "Ефрейтор";
        RankLib[2] = "Мл. сержант";
        RankLib[3] = "Сержант";
        RankLib[4] = "Ст. сержант";
        RankLib[5] = "Старшина";
        RankLib[6] = "Прапорщик";
        RankLib[7] = "Ст. прапорщик";
        RankLib[8] = "Мл. лейтенант";
        RankLib[9] = "Лейтенант";
        RankLib[10] = "Ст. лейтенант";
        RankLib[11] = "Капитан";
        RankLib[12] = "Майор";
    }
}
