using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections;//Ссылка на класс IEnumerator
using System.Collections.Generic;//Ссылка на List(Лист)
using System.Linq;//Ссылка на OrderBy
using UnityEngine.Advertisements;//Работа с рекламой от Unity
using System.Text.RegularExpressions;//Ссылка для разбиения строки на части;


#pragma warning disable 0649

public partial class Inventory : MonoBehaviour
{
    //-Переменные для авотосохранения
    private int autoSavePeriodValue;
    public int AutoSavePeriod
    {
        get { return autoSavePeriodValue; }
        set
        {
            if (value <= 8)
                autoSavePeriodValue = value;
            if (value > 8)
                autoSavePeriodValue = 0;
        }
    }

    //-Переменные для показа рекламы------------------
    public static int _QuantityClipsOfAdvertising;//-Количество просмотренной рекламы

    //ПЕРЕМЕННЫЕ ПОЗИЦИИ ИКОНКИ ПЕРСОНАЖА
    public static int _posY2;

    public static int _posX2_3;

    public static int _posX2;
    public static int _posY3;
    public static int _posX3;
    public static int _posX4;
    public static int _posY4;
    public static int _posX5;
    public static int _posY5;
    public static int _posY6;
    public static int _posY7;
    public static int _posY8;
    public static int _posY9;
    public static int _posX8;
    public static int _posX9;
    public static int _posX10;
    public static int _posY10;
    public static int _posY12;
    public static int _posY16;
    public static int _posY20;
    public static int _posY32;
    public static int _posX32;
    public static int _posY64;
    public static int _posBottomX10;

    //-Размеры, вычисляемые от размеров экрана
    private int ScreenHeight;
    private int NinetySixthHeight;
    private int ThreeEighthsHeight;
    private int HeightMinusQuarterHeight;
    private int HeightMinusSixthHeight;
    private int HeightMinusEighthHeight;
    private int WidthMinusEighthHeight;
    private int WidthMinusHalfHeight;
    private int WidthMinusQuarterHeight;
    private int HeightMinusEighthWidth;
    private float queueOffset;
    private float HeightMinusFifthAndSixth;

    //ПЕРЕМЕННЫЕ ДЛЯ СТРЕЛКИ
    public static float angleArrow = 0.0f;//-Угол стрелки
    public static Vector2 touchPosF;//-Позиция экрана при первом прикосновении
    public static Vector2 touchPosL;//-Позиция текущая
    public static float vecSwipe;//-Растояние между точками


    //ПЕРЕМЕННЫЕ ДЛЯ ХРАНЕНИЯ НОМЕРОВ ГРУППЫ И ПЕРСОНАЖЕЙ В БОЮ
    public int _numberGroup;//-Переменная для вычисления номера генератора персонажей       
    private int groupSortOrder;

    //Переменные для подсчета данных для обводки гекселов по маршруту
    public static int _numberGroupOfCharInGuide = 0;//-Вспомогательная переменная для определения группы персонажей в обводке   

    public static int _Range;//-Переменная для хранения количества клеток по вертикали                
    public static int _TaskNum = 0;//-Переменная номера задачи
    public static int _NewTaskNum = 0;//-Переменная номера новой задачи
    public int _RateNum = 0;//-Переменная для хранения количества получаемых очков
    public static List<int> _CurrentCharUnit;//-Для передачи данныых в ЮИ о том за кого собирается ходить игрок
    public static List<int> _CurrentPoint;//-Переменная для хранения точек движения

    //Переменные для групп
    #region +++Пременные для групп
    //--Скрипт Functions
    public GUIStyle _guiEquipment;
    public GUIStyle _guiIconGroup;//-Стиль для названия группы серой иконки                                  
    #endregion

    #region +++Переменные стиля
    public GUIStyle _StateCh;//-Стиль для состояния персонажа  
    public GUIStyle _StateH;//-Стиль для состояния суммарного для текущих персонажей
    public GUIStyle _RedFont;//-Стиль для красного шрифта
    public GUIStyle _ComentsFont;//-Стиль для комментариев текста
    public GUIStyle _ComentsFontYellow;//-Стиль для комментариев текста
    #endregion

    #region +++Переменные для основных объектов
    //--Скрипт CharacterMotion
    public static GameObject InstantMessage;//-Переменная для обращения к информационному объекту  
    public static GameObject EjectGameObject;//-Содержит в себе префаб кольца выброса
    #endregion

    #region +++Переменные для процессов
    public static GameObject _CurtainIconCharacterU;//-Переменная для иконки персонажа
    public static GameObject _CurtainGUIEquipment;//-Переменная для экипировки
    public static GameObject _CurtainInventory;//-Переменная для инвентаря
    public static GameObject _CurtainState;//-Переменная для состояния
    public static GameObject _CurtainUnitChar;//-Переменная для отрисовки юнитов

    #endregion

    #region +++Переменные для стрельбы
    public static GameObject _Fire;//-Переменная для реагирования выстрела         
    #endregion

    //--Ключевые переменные булиовского типа
    #region +++Пременные для логики управления
    public static Vector3 _camPos;//-Переменная для хранения позиции камеры перед сменой персонажа
    public static string _heroInTask;//Переменная для указания персонажа из текущей задачи
    public static bool _Equipment;//-Переменная для признака необходимости отображения экипировки
    public static bool _StateGG;//-Переменная для признака необходимости отображения состояния
    public static bool _PointInformation;//-Переменная для указания количества ходов                
    public static bool _GG_Char;//-Для отрисовки информации по группе полностью зарезервен
    public static bool _invSubj;//-Переменная для определения инвентаря при айтеме или инвентаре   
    public static bool _PointInf;//-Переменная для отображения количества ходов
    public static bool _Cache;//-Тайник
    public static bool _Exchange;//-Обмен
    public static bool _JoinBool;//-Присоединение
    public static bool _DeathCharWeapon;//-Оружие погибшего персонажа
    public static bool _GGActive;//-Переменная для указания режима ГГ
    public static bool _StateCharacter;//-Переменная для указания режима состояния персонажа
    public static bool _fireButton;//-Переменная для активации кнопки огня         
    public static bool _diplomacy;//-Переменная для дипломатии 
    public static bool _taskText;//-Переменная для регулирования задания
    public static bool _taskReward;//-Переменная для реагирования задания
    public static bool _NoneReward;//-Переменная нет награды
    public static bool _choiceFighter;//-Переменная для выбора бойца
    public static bool _NoneIntertnet;//-Первое включение игры, требующее интернета
    public static bool _NoneDevice;//-Первое включение игры, требующее GPStracker
    public static bool _hasKey;//-Проверка наличия ключа от погреба доктора Айболита
    public static bool _HungerBool;//-Проверка голода 
    public static bool _ThirstIconBool;//-Проверка жажды
    public static bool _LimitAdv;//Лимит просмотра рекламы
    public static bool _HelpBool;//Помощь в объекте
    public static bool _HelpField;//Помощь в активном поле
    public static bool _HelpField1;//Помощь в активном поле
    public static bool _RateGame;//Обратная связь
    public static bool _repeirs; //--Ремонт
    public static bool _capture;//-захват
    public static bool _hire;//-найм
    public static bool _improveAttitude;//-улучшить взаимоотношения

    public static bool showAdv;//-Проверка, показывалась ли ежедневная реклама
    #endregion

    #region +++Переменные для скриптов
    //--Подкючение скриптов
    public static ItemData _currentSubject;
    public static ItemData _QuestSubject;
    public static ItemData _RewardAdvertisingSubject;
    public static ItemData _RewardSubject;

    public static ConstructorTasks _currentTask;
    public static ConstructorTasks _EmptyTask;
    #endregion





    #region +++Текстуры
    //--Скрипт Functions    

    private Texture2D StarIcon;
    public static Texture2D _Stay;//-Переменная для отображения текстуры состояния бездействия персонажа 
    public static Texture2D _Run;//-Переменная для отображения текстуры состояния бега персонажа                                       
    public static Texture2D _Overload;//-Переменная для отображения текстуры состояния медленного перемещения
    public static Texture2D _OverloadMove;//-Переменная для отображения текстуры состояния оптимизации хода
    public static Texture2D _FireTurI;//-Переменная для отображения текстуры активного режима стрельбы
    public static Texture2D _CurIcon;//-Иконки для разведки
    public static Texture2D _CharInf;//-Иконки для информации по персонажу           
    public static Texture2D _CurCharIcon;//-Иконка выделения текущего персонажа  
    public static Texture2D _CurCharGreen;//Иконка вытирателя
    public static Texture2D PDAbutton;//-КПК-кнопка в Инвентаре

    private Texture2D RedCharBackground;
    private Texture2D TurnLeftIcon;
    private Texture2D TurnUpIcon;
    private Texture2D TurnDownIcon;
    private Texture2D YellowCharBackground;

    public Texture2D _exit;//-Выход
    public Texture2D _exitBrown;//-Выход
    public Texture2D _queue;//-Очередь
    public Texture2D _up;//-Подъем с мусора
    public Texture2D _down;//-Грязная вода
    public Texture2D _diplomacyIcon;//-Иконка дипломатии    
    public Texture2D _BGdiplomacy;//-Иконка дипломатии     
    public Texture2D _Task;//-Для кнопки задачи 
    public Texture2D _Stock;//-Для кнопки схрона для ареала
    public Texture2D _TaskBrown;//-Для кнопки задачи 
    public Texture2D _TableSellNone;//-Признак отсутствия покупки
    public Texture2D _TableSellRed;//-Признак дорогой покупки
    public Texture2D _TableSellGreen;//-Признак совершения покупки
    public Texture2D _TableSellYellow;//-Признак похожей формы вооружения










    //--Скрипт Inventory   
    public static Texture2D _curInventory;
    public static Texture2D _CompleteMove;
    public static Texture2D _bleeding;
    public static Texture2D _xRayDisease;
    public static Texture2D _cartridges;

    private Texture2D ToolsIcon;
    private Texture2D MinusIcon;
    private Texture2D PlusIcon;
    private Texture2D MuteIcon;
    private Texture2D MuteOffIcon;

    public static Texture2D _Slot;//-Пременная для текстуры носимого предмета.
    public static Texture2D _Ok;//-Кнопка для выбора ключа
    public static Texture2D _DirectGroup;//-Для кнопки отправить группу

    public static Texture2D _HungerIcon;//Отображения таймера голода
    public static Texture2D _ThirstIcon;//Отображения таймера жажды

    public static Texture2D _HelpButton;
    public static Texture2D _HelpOff;


    public static Texture2D _HungerYellow;
    public static Texture2D _UsingButton;

    public static Texture2D _Cash128;
    public static Texture2D _Present;

    public static Texture2D _repairs96;//--Ремонт
    public static Texture2D _capture96;//--захват

    public static Texture2D _join; //--Присоединиться
    public static Texture2D _Change0; //--Обменяться
    public static Texture2D _cache; //--тайник
    public static Texture2D _hire96;//-найм

    #endregion

    #region +++Звуки
    //--Скрипт Functions - объявление переменных для звука
    #region +Переменные для звука
    public static AudioSource AudioGame;//-Переменная для фонового звука
    public static AudioSource SoundMenu;//--Переменная для звука кнопок          
    public static AudioSource SoundBG;//-Переменная для фонового звука
    public static AudioSource SoundEffect;//-Переменная для звуков эффектов
    public static AudioClip effectBip;//-Переменная для сигнала изменения длины маршрута
    public static AudioClip effectBeep;//-Переменная для сигнала окончания хода
    public static AudioClip effectOpen;//-Переменная для сигнала включения экрана смартфона 
    public static AudioClip effectClose;//-Переменная для сигнала выключения экрана смартфона
    public static AudioClip effectPaw;//-Переменная для сигнала смерти персонажа
    public static AudioClip effectNews;//-Переменная для сигнала вочинки новостей задачи
    public static AudioClip effectObjective;//-Переменная для цели миссии
    public static AudioClip effectRadioOff;//-Переменная для отмены радиозаписи
    public static AudioClip effectEmpty;//-Переменная отсутствия задачи
    #endregion
    #endregion

    #region +++Числовые переменные
    //--Скрипт Inventory    
    public static Texture2D _textureDethChar;//-Переменная для хранения изображения мертвого персонажа
    public static Sprite _spriteDethChar;//-Переменная для хранения спрайта мертвого персонажа
    #endregion

    #region +++Переменные GameObject
    public static GameObject TaskPanelGO;//-Активированая панель текущей задачи                    
    public static GameObject CurTaskIcon;//-Бойцы участвующие в выполнении текущей задачи
    #endregion

    #region Старт/Обновление

    //++++++++МЕТОД СТРЕЛЬБА++++++++
    public void StartShotCoroutine()/*Стрельба активация*/
    {
        StartCoroutine(FireSequence()); return;
    }

    #region Корутин - Метод для анимации стрельбы
    public static IEnumerator FireSequence()
    {
        // Reloads only when the magazine is empty and an action point is left. The shot below
        // re-checks Cartridge, so a reload that still leaves it at zero means no shot is fired.
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge == 0 && CharacterMotion._PointsMove > 0)
        {
            ReloadWeapon();
        }
        // A shot needs ammo, a remaining action point, a target of a different TypeChInt than the
        // shooter, and a player-controlled shooter. Otherwise the coroutine ends without any
        // effect.
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge > 0 && CharacterMotion._PointsMove > 0 &&
        Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != Data.CharacterD[_currentCharacterNumber].TypeChInt &&
        Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == true)
        {
            // The action point is spent before any damage or sound, so it stays spent even if the
            // coroutine is stopped during one of the later waits.
            CharacterMotion._PointsMove--;
            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge > 0)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {
                    // The target is only overwritten for player-controlled shooters. The line
                    // below then resolves it by GameObject name, so two units sharing a name would
                    // aim the line at whichever one Find returns first.
                    EnemyTargeting._EnemyTarget = Data.CharacterD[_currentCharacterNumber];
                }
                _Fire.GetComponent<LineRenderer>().SetPosition(0, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position);
                _Fire.GetComponent<LineRenderer>().SetPosition(1, GameObject.Find(EnemyTargeting._EnemyTarget.CharUnits.name).transform.position);
                // Alarm and Aggressor are set before damage is worked out, so a target that dies
                // still records who attacked it.
                Data.CharacterD[_currentCharacterNumber].Alarm = true;
                Data.CharacterD[_currentCharacterNumber].Aggressor = Data.CharacterD[CharacterMotion._curCharacter].NameU;

                //--Вычисление защиты от костюма
                _CurProtectoinSuit = Data.CharacterD[_currentCharacterNumber].SuitChar.Protection +
                Data.CharacterD[_currentCharacterNumber].ArtContainers[0].Protection +
                Data.CharacterD[_currentCharacterNumber].ArtContainers[1].Protection +
                Data.CharacterD[_currentCharacterNumber].ArtContainers[2].Protection +
                Data.CharacterD[_currentCharacterNumber].ArtContainers[3].Protection;

                // UpGrade is added twice, so each upgrade level is worth double in protection.
                _CurProtectoinSuit += Data.CharacterD[_currentCharacterNumber].SuitChar.UpGrade;
                _CurProtectoinSuit += Data.CharacterD[_currentCharacterNumber].SuitChar.UpGrade;
                // Protection scales with suit wear. Base 200 plus UpGrade 10 counted twice gives
                // 220. At State 100 that is 220/1000*100 = 22, and at State 50 it is 11. If the
                // operands are integers, the division by 1000 truncates first.
                _CurProtectoinSuit = (_CurProtectoinSuit / 1000) * Data.CharacterD[_currentCharacterNumber].SuitChar.State;

                //--Вычисление базового урона
                _CurDamage = (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage / 100.0f) * Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State;
                _CurDamage -= _CurProtectoinSuit;
                // Difficulty multiplies the damage after armour but before the weapon UpGrade, so
                // the upgrade bonus is never scaled by difficulty.
                _CurDamage *= SaveLoad.Difficulty;
                _CurDamage += Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.UpGrade;
                // Every hit does at least 1 damage, however strong the armour. Continuing the
                // example above: 30 - 22 = 8, times Difficulty 1 is 8, plus UpGrade 2 is 10.
                if (_CurDamage < 1.0f) { _CurDamage = 1.0f; }

                //--Применение урона
                Data.CharacterD[_currentCharacterNumber].CurHealth -= _CurDamage;
                // Random.Range with int arguments excludes the upper bound, so each hit adds 0 or
                // 1 bleeding, each with equal chance.
                Data.CharacterD[_currentCharacterNumber].Bleeding += (UnityEngine.Random.Range(0, 2));

                //--Износ костюма персонажа
                _CurDamageForSuit = _CurDamage / 10.0f;
                Data.CharacterD[_currentCharacterNumber].SuitChar.State -= _CurDamageForSuit;
                // A modified suit takes the wear a second time, so it wears twice as fast.
                if (Data.CharacterD[_currentCharacterNumber].SuitChar.SingModification) { Data.CharacterD[_currentCharacterNumber].SuitChar.State -= _CurDamageForSuit; }

                // State is clamped at 0. Protection is multiplied by State, so a fully worn suit
                // gives no protection.
                if (Data.CharacterD[_currentCharacterNumber].SuitChar.State < 0.0f)
                {
                    Data.CharacterD[_currentCharacterNumber].SuitChar.State = 0.0f;
                }

                //--Изнашивание оружия
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State -= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Wear;
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification)
                {
                    // A modified weapon wears an extra half of Wear, 1.5x in total. This is the
                    // opposite of the suit, where modification doubles wear.
                    float weaponWear = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Wear / 2.0f;
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State -= weaponWear;
                }
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State < 0.0f)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State = 0.0f;
                }
                //--------------------------------------------------------
                Data.CharacterD[_currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localPosition =
                new Vector3(((Data.CharacterD[_currentCharacterNumber].CurHealth / 100) - 0.5f) / 2, 0.5f, 0);
                Data.CharacterD[_currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale =
                new Vector3((Data.CharacterD[_currentCharacterNumber].CurHealth / 100), 0.3f, 0);
                // Damaging the unit named "Следопыт" fires the task triggers even if it survives.
                if (Data.CharacterD[_currentCharacterNumber].CharUnits.name == "Следопыт")
                {
                    Methods.ProcessTaskTriggers();
                }
                // Death handling runs once, on the hit that brings health to 0 or below. The death
                // clip is played first, then AudioDeath is replaced for any later use.
                if (Data.CharacterD[_currentCharacterNumber].CurHealth <= 0.0f)
                {
                    Data.CharacterD[_currentCharacterNumber].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[_currentCharacterNumber].AudioDeath;
                    Data.CharacterD[_currentCharacterNumber].CharUnits.GetComponent<AudioSource>().Play();
                    Data.CharacterD[_currentCharacterNumber].AudioDeath = (AudioClip)Resources.Load("Sound/pda/paw_earth1");
                    //===ДОБАВЛЕНИЕ УБИТОГО БОЙЦА В КОЛЛЕКЦИЮ МОНСТРОВ BEGIN
                    Data.CharacterD[CharacterMotion._curCharacter].Skill++;

                    GPSscript.ReportLeaderboardScore("YOUR_LEADERBOARD_ID", Data.CharacterD[CharacterMotion._curCharacter].Skill);
                    //===ДОБАВЛЕНИЕ УБИТОГО БОЙЦА В КОЛЛЕКЦИЮ МОНСТРОВ END
                    SaveLoad.Difficulty -= 0.0002f;
                    // Life is cleared before CheckCharacterDeaths and the counters run, so they
                    // see the unit as dead.
                    Data.CharacterD[_currentCharacterNumber].Life = false;
                    Data.CharacterD[_currentCharacterNumber].TextureChar = _textureDethChar;
                    CheckCharacterDeaths();
                    CountLivingCharactersByType();
                    Methods.ProcessTaskTriggers();
                    Methods.StockCharacterBackpack();
                    Methods.IncrementTypeCounters();
                    Data.CharacterD[_currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sprite = _spriteDethChar;
                    // The corpse is drawn at sorting order 5, above lower-order sprites on the
                    // same cell.
                    Data.CharacterD[_currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5;
                    //--Счет убитых мутантов
                    if (Data.CharacterD[_currentCharacterNumber].TypeChInt == 9 ||
                        Data.CharacterD[_currentCharacterNumber].TypeChInt == 10)
                    {
                        //--Счет убитых мутантов
                        Data.KillingMutants_Data = Data.KillingMutants_Data + 1;
                        if (Data.CharacterD[_currentCharacterNumber].TypeChar == Character.TypeCharacter.Плоть ||
                            Data.CharacterD[_currentCharacterNumber].TypeChar == Character.TypeCharacter.Кабан ||
                            Data.CharacterD[_currentCharacterNumber].TypeChar == Character.TypeCharacter.Пес)
                        {
                            GPSscript.IncrementAchievementProgress("YOUR_ACHIEVEMENT_ID", 1);
                        }
                        if (Data.CharacterD[_currentCharacterNumber].TypeChar == Character.TypeCharacter.Псевдособака ||
                            Data.CharacterD[_currentCharacterNumber].TypeChar == Character.TypeCharacter.Снорк)
                        {
                            GPSscript.IncrementAchievementProgress("YOUR_ACHIEVEMENT_ID", 2);
                        }
                        if (Data.CharacterD[_currentCharacterNumber].TypeChar == Character.TypeCharacter.Кровосос)
                        {
                            GPSscript.IncrementAchievementProgress("YOUR_ACHIEVEMENT_ID", 3);
                        }
                        if (Data.CharacterD[_currentCharacterNumber].TypeChar == Character.TypeCharacter.Контролер)
                        {
                            GPSscript.IncrementAchievementProgress("YOUR_ACHIEVEMENT_ID", 4);
                        }
                    }
                }
                // After a death the unit's weapon and detector are put into its backpack as loot.
                if (!Data.CharacterD[_currentCharacterNumber].Life)
                {
                    InventoryRefresher.PrepareLootFromEquipment();
                }
                //============== Начало блока проверки группы с АВАНГАРДОМ ==============
                if ((GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt,
                    Data.CharacterD[_currentCharacterNumber].TypeChInt] != 0) &&
                    (GameSettings.Matrix[0,
                    Data.CharacterD[_currentCharacterNumber].TypeChInt] > 0) &&
                    (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 0) &&
                    (Data.CharacterD[_currentCharacterNumber].TypeChInt != 9) &&
                    (Data.CharacterD[_currentCharacterNumber].TypeChInt != 10) &&
                    (Data.CharacterD[_currentCharacterNumber].CharUnits.name != "Следопыт"))
                {
                    // Two single quotes inside the string are shown as the quotation marks around
                    // the speech.
                    MessagePanel(Data.CharacterD[_currentCharacterNumber].CharUnits.name +
                    ": ''Ты атакуешь наших бойцов! Сейчас ты под защитой своей группировки, но если ты ее покинешь, мои люди " +
                    "припомнят твои темные делишки!''");
                }
                // After any hit on a unit other than "Следопыт", the relation between faction 0
                // and the target's faction is zeroed both ways. This happens even when the shooter
                // is an AI unit.
                if (Data.CharacterD[_currentCharacterNumber].CharUnits.name != "Следопыт")
                {
                    GameSettings.Matrix[0, Data.CharacterD[_currentCharacterNumber].TypeChInt] = 0;
                    GameSettings.Matrix[Data.CharacterD[_currentCharacterNumber].TypeChInt, 0] = 0;
                }
                //============== Конец блока проверки группы с АВАНГАРДОМ ==============
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
                {
                    // An automatic weapon plays its clip three times, one RateOfFire apart. A
                    // higher GameSpeed shortens the gaps.
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / GameSettings.GameSpeed);
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / GameSettings.GameSpeed);
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / GameSettings.GameSpeed);
                }
                // A single shot waits 0.3 s, scaled by GameSpeed like the burst.
                if (!Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
                {
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                    GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(0.3f / GameSettings.GameSpeed);
                }

                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
                {
                    // A burst spends 3 cartridges and a single shot spends 1, with the count
                    // clamped at 0. Damage is applied once either way, so a burst with 1 round
                    // left hits just as hard.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge -= 3;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                    }
                }
                else
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge -= 1;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1)
                    {
                        Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                    }
                }

                // These two waits are not divided by GameSpeed, so they take the same time at any
                // speed.
                yield return new WaitForSeconds(0.4f);
                // After the pause the target's cell is tinted cyan, and the tracer collapses to
                // the camera position so it is no longer visible.
                Data.CharacterD[_currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0.0f, 1.0f, 1.0f, 0.8f);
                _Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position);
                _Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);

                yield return new WaitForSeconds(0.4f);
            }
        }
    }//-FireSequence
    #endregion

    #region Метод для обозначения нормализации ареала персонажа
    /// <summary>
    /// Hides the route info, clears the route highlights, marks the target cell red and the
    /// shooter's cell cyan, removes the route markers, and then fires.
    /// </summary>
    public void RefreshSelection()/*Метод для обозначения нормализации ареала персонажа*/
    {

        if (CharacterMotion.PointInform != null)
        { CharacterMotion.PointInform.SetActive(false); }
        if (CharacterMotion._NextGex.Count > 0)
        {
            for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
            {
                GameObject.Find(CharacterMotion._NextGex[i].NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.0f);
            }
        }
        // When shooter and target share a cell, only the red tint is set. Otherwise the cyan tint
        // for the shooter would overwrite it.
        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.CharacterD[_currentCharacterNumber].CurGexChar)
        { Data.CharacterD[_currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(1.0f, 0.0f, 0.0f, 0.8f); }
        else
        {
            Data.CharacterD[_currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(1.0f, 0.0f, 0.0f, 0.8f);

            Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0.0f, 1.0f, 1.0f, 0.8f);
        }

        if (CharacterMotion._NextGex.Count > 0)
        {
            foreach (ConstructorGex CnGex in CharacterMotion._NextGex)
            {
                GameObject TestGO = GameObject.Find(CnGex.NameGex);
                if (TestGO.transform.childCount > 0)
                {
                    // Up to two marker children are destroyed. Destroy takes effect at the end of
                    // the frame, so childCount does not change between these checks.
                    if (TestGO.transform.childCount > 1)
                    {
                        Destroy(TestGO.transform.GetChild(1).gameObject);
                    }
                    if (TestGO.transform.childCount > 0)
                    {
                        Destroy(TestGO.transform.GetChild(0).gameObject);
                    }
                }
            }
        }
        StartShotCoroutine();
    }//-RefreshSelection
    #endregion

    #region Метод проверки активизации гекселов и стрельбы
    /// <summary>
    /// Ends the current unit's turn, advances to the next unit, counts down the emission on every
    /// wrap to unit 0, and decides whether the new unit acts or is skipped.
    /// </summary>
    public void EndTurn()
    {
        // Running routines are cancelled first so no earlier movement or shot keeps acting on the
        // unit being handed over.
        CancelRoutines();

        if (CharacterMotion.PointInform != null)
        { CharacterMotion.PointInform.SetActive(false); }
        if (CharacterMotion._NextGex.Count > 0)
        {
            foreach (ConstructorGex CnGex in CharacterMotion._NextGex)
            {
                GameObject TestGO = GameObject.Find(CnGex.NameGex);
                if (TestGO.transform.childCount > 0)
                {
                    if (TestGO.transform.childCount > 1)
                    {
                        Destroy(TestGO.transform.GetChild(1).gameObject);
                    }
                    if (TestGO.transform.childCount > 0)
                    {
                        Destroy(TestGO.transform.GetChild(0).gameObject);
                    }
                }
            }
        }

        Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.0f);
        Methods.RemoveFinishedTasks();

        // The index wraps to 0 at the end of the list. It also resets to 0 whenever unit 0 is
        // dead, so after that only unit 0 is ever selected.
        CharacterMotion._curCharacter++;
        if (!Data.CharacterD[0].Life)
        {
            CharacterMotion._curCharacter = 0;
        }
        if (CharacterMotion._curCharacter == Data.CharacterD.Count)
        {
            CharacterMotion._curCharacter = 0;
        }

        bool doTurn = false;
        // The emission counter drops once per full round. At 2 a warning is shown, at 1 the
        // emission starts, at -1 the info is shown again, and at -2 it ends. This order keeps the
        // start message from appearing before the ring is shown.
        if (CharacterMotion._curCharacter == 0)
        {
            EjectTimeSc.Ejection--;

            if (EjectTimeSc.Ejection == 1)
            {
                ShowEjection();
            }
            if (EjectTimeSc.Ejection == -2)
            {
                ShowEjectionEndedMessage();
                HideEjection();
            }

            if (EjectTimeSc.Ejection == 2)
            {
                ShowEjectionWarning();
            }

            if (EjectTimeSc.Ejection == 1)
            {
                CharacterMotion.UpdateCurrentUnits();
                if (_CurrentPoint.Count > 0)
                {
                    // The shelter hint appears only if the player still has route points when the
                    // emission starts.
                    MessagePanel("Во время выброса лучше не покидать укрытие. Чтобы дождаться окончания выброса завершите ход.");
                    ShowPointInformation();
                }
            }

            if (EjectTimeSc.Ejection == -1)
            {
                ShowPointInformation();
            }

        }


        if (!Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
        {
            // An AI unit skips its turn while the emission is more than 3 rounds away, it is not
            // alarmed, it is alive, and no player unit is within 13 units of distance. 1200 is the
            // starting value when there are no player units.
            if (EjectTimeSc.Ejection > 3 && !Data.CharacterD[CharacterMotion._curCharacter].Alarm
            && Data.CharacterD[CharacterMotion._curCharacter].Life)
            {
                float HellpMe = 1200;
                foreach (Character FindEnemy in Data.CharacterD)
                {
                    if (FindEnemy.ControlGamer)
                    {
                        float StrategyDist = Vector3.Distance(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position,
                        FindEnemy.CurGexChar.GexGO.transform.position);

                        if (StrategyDist < HellpMe)
                        {
                            HellpMe = StrategyDist;
                        }
                    }
                }
                if (HellpMe > 13.0f)
                {
                    doTurn = true;
                }
            }
            if (!Data.CharacterD[CharacterMotion._curCharacter].Life)
            {
                // A dead AI unit's turns are counted in AgeOfDeath. On the sixth of them its
                // GameObject is destroyed and a new unit of the same type is placed. Until then it
                // just skips its turns.
                if (Data.CharacterD[CharacterMotion._curCharacter].AgeOfDeath < 6)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].AgeOfDeath++;
                }
                if (Data.CharacterD[CharacterMotion._curCharacter].AgeOfDeath >= 6)
                {
                    ChangeCaracter.typeDeathChar = Data.CharacterD[CharacterMotion._curCharacter].TypeChar;
                    Destroy(GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name));
                    ChangeCaracter.PlaceCharacter();

                    doTurn = true;

                }
                else
                {
                    doTurn = true;
                }
            }
            // An AI unit named "Следопыт" always skips its turn.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name == "Следопыт")
            {
                doTurn = true;
            }
        }


        // Bonuses and turn preparation apply to every unit, including skipped ones.
        Bonus.ApplyCharacterBonus();
        AdvanceArtefactRespawn();
        // Player units and live AI units that are not skipping get control. Everyone else goes
        // through the inventory refresh coroutine.
        if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer ||
        !Data.CharacterD[CharacterMotion._curCharacter].ControlGamer &&
        Data.CharacterD[CharacterMotion._curCharacter].Life &&
        !doTurn)
        {
            UpdateCharacter();
        }
        else
        {
            StartCoroutine(GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory());
        }
    }//-EndTurn
    #endregion

    #region Проверка активизации гекселов и режима боя
    /// <summary>
    /// Removes one route marker per cell, restores the current cell's tint, and hands control back
    /// to the same unit without advancing the turn.
    /// </summary>
    public void CancelMoveAndStop()/*Метод проверки активизации гекселов и стрельбы*/
    {
        if (CharacterMotion._NextGex.Count > 0)
        {
            foreach (ConstructorGex CnGex in CharacterMotion._NextGex)
            {
                GameObject TestGO = GameObject.Find(CnGex.NameGex);
                if (TestGO.transform.childCount > 0)
                {
                    Destroy(TestGO.transform.GetChild(0).gameObject);
                }
            }
        }

        GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex).GetComponentInChildren<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.0f);
        Methods.RemoveFinishedTasks();

        Bonus.ApplyCharacterBonus();
        AdvanceArtefactRespawn();
        // All coroutines on this object are stopped before control goes back to the same unit.
        StopAllCoroutines();
        UpdateCharacter();
    }//-CancelMoveAndStop
    #endregion



    #endregion
}
