/*
 * Prepares the inventory and HUD when the scene starts. It caches audio sources and clips, derives
 * integer screen fractions that later layout code uses, and sizes the curtain panels. It loads
 * every icon texture, then reconciles saved character and task data with the scene: death sprites,
 * which characters the player controls, and whether a story task opens the inventory at once.
 * Helper methods then recompute task arrows, weight and survival icons, and a message panel scaled
 * to the screen width is created. Unity calls Start once, before the first Update, so every later
 * frame sees these fields filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Any of the looked-up scene objects (Backgrownd, Main Camera, SoundEffect, SoundBG,
    /// CurtainIconGroup, CurtainGUIEquipment, CurtainInventory, CurtainState, Canvas) must exist,
    /// because GameObject.Find returns null and the chained GetComponent or SetActive call would
    /// then throw.
    /// </summary>
    private void Start()
    {
        // These four slots start as empty items. _currentSubject and _QuestSubject end up as
        // Data._NoneSubject further down, and _RewardAdvertisingSubject is created anew near the
        // end.
        _currentSubject = new EmptySlotItem();
        _QuestSubject = new EmptySlotItem();
        _RewardAdvertisingSubject = new EmptySlotItem();
        _RewardSubject = new EmptySlotItem();
        // A new AudioSource is added to Backgrownd each time Start runs, rather than fetched like
        // the other three sources.
        SoundEffect = GameObject.Find("Backgrownd").AddComponent <AudioSource>();
        AudioGame = GameObject.Find("Main Camera").GetComponent <AudioSource>();
        SoundMenu = GameObject.Find("SoundEffect").GetComponent <AudioSource>();
        SoundBG = GameObject.Find("SoundBG").GetComponent <AudioSource>();
        // Stored volume settings are loaded after all four sources are assigned and before any
        // sound below can play.
        AudioSettings.LoadAudioSettings();
        effectBip = (AudioClip)Resources.Load("Sound/pda/contact_1");
        effectBeep = (AudioClip)Resources.Load("Sound/pda/beep");
        effectOpen = (AudioClip)Resources.Load("Sound/Suit/inv_open");
        effectClose = (AudioClip)Resources.Load("Sound/Suit/inv_close");
        effectPaw = (AudioClip)Resources.Load("Sound/pda/paw_earth1");
        effectNews = (AudioClip)Resources.Load("Sound/pda/pda_news");
        effectObjective = (AudioClip)Resources.Load("Sound/pda/pda_objective");
        effectRadioOff = (AudioClip)Resources.Load("Sound/pda/contact_4");
        effectEmpty = (AudioClip)Resources.Load("Sound/weapons/generic_empty");
        ScreenHeight = Screen.height;
        // All fractions use integer division, so remainders are dropped. For example, a 1080-pixel
        // height gives _posY8 = 135 and _posY64 = 16.
        _posY2 = Screen.height / 2;
        _posX2 = Screen.width / 2;
        // Dividing before multiplying truncates first. A width of 1280 gives 1280 / 3 = 426, then
        // 426 * 2 = 852, not 853.
        _posX2_3 = Screen.width / 3 * 2;
        _posX3 = Screen.width / 3;
        _posY3 = Screen.height / 3;
        _posX4 = Screen.width / 4;
        _posX5 = Screen.width / 5;
        _posY4 = Screen.height / 4;
        _posY5 = Screen.height / 5;
        _posY6 = Screen.height / 6;
        _posY7 = Screen.height / 7;
        _posY8 = Screen.height / 8;
        _posY9 = Screen.height / 9;
        _posX8 = Screen.width / 8;
        _posX9 = Screen.width / 9;
        _posX10 = Screen.width / 10;
        _posY10 = Screen.height / 10;
        _posY12 = Screen.height / 12;
        _posY16 = Screen.height / 16;
        _posY20 = Screen.height / 20;
        _posY32 = Screen.height / 32;
        _posX32 = Screen.width / 32;
        _posY64 = Screen.height / 64;
        NinetySixthHeight = Screen.height / 96;
        // With a 1080-pixel height this is 135 * 3 = 405.
        ThreeEighthsHeight = _posY8 * 3;
        HeightMinusQuarterHeight = Screen.height - _posY4;
        HeightMinusSixthHeight = Screen.height - _posY6;
        HeightMinusEighthHeight = Screen.height - _posY8;
        // These mix axes, subtracting a height fraction from the width so that height-sized
        // elements sit against the right edge. On a 1920x1080 screen WidthMinusHalfHeight = 1920 -
        // 540 = 1380.
        WidthMinusHalfHeight = Screen.width - _posY2;
        WidthMinusQuarterHeight = Screen.width - _posY4;
        WidthMinusEighthHeight = Screen.width - _posY8;
        HeightMinusEighthWidth = Screen.height - _posX8;
        // Subtracts a tenth of the width from the height. On 1920x1080 that is 1080 - 192 = 888.
        _posBottomX10 = Screen.height - _posX10;
        HeightMinusFifthAndSixth = Screen.height - _posY5 - _posY6;
        // Font sizes and colours for these GUI styles are set only outside the Menu scene; in Menu
        // they keep their prior values.
        if (SceneManager.GetActiveScene().name != "Menu")
        {
            _guiEquipment.fontSize = _posY16;
            _guiIconGroup.fontSize = _posY16 - _posY64;
            _StateCh.fontSize = _posY16 - _posY64;
            _StateCh.font = (Font)Resources.Load("NeoSt");
            _StateH.fontSize = Screen.height / 24;
            _StateH.font = (Font)Resources.Load("NeoSt");
            // With a 1080-pixel height: 135 / 3 = 45, then 45 * 2 = 90.
            _RedFont.fontSize = _posY8 / 3 * 2;
            _ComentsFont.wordWrap = true;
            _ComentsFont.fontSize = Screen.height / 30;
            // Comment text is drawn in opaque cyan. The yellow variant below has a slight
            // transparency, with alpha 0.95.
            _ComentsFont.normal.textColor = new Color(0f, 1f, 1f, 1f);
            _ComentsFontYellow.fontSize = Screen.height / 30;
            _ComentsFontYellow.normal.textColor = new Color(0.85f, 0.72f, 0.48f, 0.95f);
        }
        _Equipment = true;
        _StateCharacter = true;
        _CurrentCharUnit = new List<int>();
        _CurrentPoint = new List<int>();
        _currentSubject = Data._NoneSubject;
        // The icon group curtain gets a width of one eighth of the screen height and a height of
        // zero.
        _CurtainIconCharacterU = GameObject.Find("CurtainIconGroup");
        _CurtainIconCharacterU.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _posY8);
        _CurtainIconCharacterU.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 0f);
        _CurtainGUIEquipment = GameObject.Find("CurtainGUIEquipment");
        _CurtainGUIEquipment.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _posY3);
        _CurtainGUIEquipment.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _posY5 + _posY6);
        _CurtainInventory = GameObject.Find("CurtainInventory");
        // The inventory curtain covers the whole screen.
        _CurtainInventory.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
        _CurtainInventory.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);
        _CurtainState = GameObject.Find("CurtainState");
        _CurtainState.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, _posY4);
        _CurtainState.GetComponent <RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, _posY2 + _posY8);
        StarIcon = (Texture2D)Resources.Load("Sprites/IconGroup/Star");
        _Stay = (Texture2D)Resources.Load("Sprites/IconGUI/Stay2");
        _Run = (Texture2D)Resources.Load("Sprites/IconGUI/Go4");
        _Overload = (Texture2D)Resources.Load("Sprites/IconGUI/Overload");
        _OverloadMove = (Texture2D)Resources.Load("Sprites/IconGUI/OverloadMove");
        _FireTurI = (Texture2D)Resources.Load("Sprites/IconGUI/FireTur1");
        _CharInf = (Texture2D)Resources.Load("Sprites/IconGUI/CharInf64");
        _CurCharIcon = (Texture2D)Resources.Load("Sprites/IconGUI/CurCharBGBlue");
        _CurCharGreen = (Texture2D)Resources.Load("Sprites/IconGUI/CurCharBGGreen");
        PDAbutton = (Texture2D)Resources.Load("Sprites/IconGUI/pdaButton");
        RedCharBackground = (Texture2D)Resources.Load("Sprites/IconGUI/CurCharBGRed");
        YellowCharBackground = (Texture2D)Resources.Load("Sprites/IconGUI/CurCharBGY");
        _curInventory = (Texture2D)Resources.Load("Sprites/IconGUI/InvBut");
        _CompleteMove = (Texture2D)Resources.Load("Sprites/IconGUI/CompleteMove");
        _textureDethChar = (Texture2D)Resources.Load("Sprites/IconGroup/Dchar0");
        _bleeding = (Texture2D)Resources.Load("Sprites/IconGUI/blood");
        _xRayDisease = (Texture2D)Resources.Load("Sprites/IconGUI/xRay");
        _cartridges = (Texture2D)Resources.Load("Sprites/IconGUI/Cartridges");
        ToolsIcon = (Texture2D)Resources.Load("Sprites/IconGUI/Touls");
        MinusIcon = (Texture2D)Resources.Load("Sprites/IconGUI/minus64");
        PlusIcon = (Texture2D)Resources.Load("Sprites/IconGUI/plus64");
        MuteIcon = (Texture2D)Resources.Load("Sprites/IconGUI/mute64");
        MuteOffIcon = (Texture2D)Resources.Load("Sprites/IconGUI/muteOff64");
        _exit = (Texture2D)Resources.Load("Sprites/IconGUI/Exit64");
        _exitBrown = (Texture2D)Resources.Load("Sprites/IconGUI/Quit1");
        _queue = (Texture2D)Resources.Load("Sprites/IconGUI/queue00");
        _up = (Texture2D)Resources.Load("Sprites/IconGUI/Up64");
        _down = (Texture2D)Resources.Load("Sprites/IconGUI/Down64");
        _diplomacyIcon = (Texture2D)Resources.Load("Sprites/IconGUI/Diplomacy");
        _BGdiplomacy = (Texture2D)Resources.Load("Sprites/IconGUI/CurChar0");
        _Task = (Texture2D)Resources.Load("Sprites/IconGUI/Tasks0");
        _TaskBrown = (Texture2D)Resources.Load("Sprites/IconGUI/TaskBackGr");
        _Ok = (Texture2D)Resources.Load("Sprites/IconGUI/Use");
        _Stock = (Texture2D)Resources.Load("Sprites/IconGUI/Stock96");
        _DirectGroup = (Texture2D)Resources.Load("Sprites/IconGUI/Direct");
        // Thirteen faction icons go into indices 0 to 12, so FactionIcons must already hold at
        // least 13 elements.
        FactionIcons[0] = (Texture2D)Resources.Load("Sprites/IconGroup/GasMask64A");
        FactionIcons[1] = (Texture2D)Resources.Load("Sprites/IconGroup/StalkerIcon64");
        FactionIcons[2] = (Texture2D)Resources.Load("Sprites/IconGroup/Bandit64C");
        FactionIcons[3] = (Texture2D)Resources.Load("Sprites/IconGroup/Army64");
        FactionIcons[4] = (Texture2D)Resources.Load("Sprites/IconGroup/Dolg64");
        FactionIcons[5] = (Texture2D)Resources.Load("Sprites/IconGroup/Mercenaries64");
        FactionIcons[6] = (Texture2D)Resources.Load("Sprites/IconGroup/Freedom64new");
        FactionIcons[7] = (Texture2D)Resources.Load("Sprites/IconGroup/ClearSky64A");
        FactionIcons[8] = (Texture2D)Resources.Load("Sprites/IconGroup/Monolith64Var");
        FactionIcons[9] = (Texture2D)Resources.Load("Sprites/IconGroup/PseudoDog64_00");
        FactionIcons[10] = (Texture2D)Resources.Load("Sprites/IconGroup/Zomby64");
        FactionIcons[11] = (Texture2D)Resources.Load("Sprites/IconGroup/Ecolog64");
        FactionIcons[12] = (Texture2D)Resources.Load("Sprites/IconGroup/Renegade64");
        // The same death image is loaded a second time as a Sprite, because SpriteRenderer needs a
        // Sprite rather than the Texture2D loaded earlier.
        _spriteDethChar = Resources.Load <Sprite>("Sprites/IconGroup/Dchar0");
        _TableSellRed = (Texture2D)Resources.Load("Sprites/OtherSprite/RedI");
        _TableSellGreen = (Texture2D)Resources.Load("Sprites/OtherSprite/GreenI");
        _TableSellYellow = (Texture2D)Resources.Load("Sprites/OtherSprite/YellowI");
        _Slot = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
        _Present = (Texture2D)Resources.Load("Sprites/IconGUI/Present");
        _HelpButton = (Texture2D)Resources.Load("Sprites/IconGUI/Help64V");
        TurnLeftIcon = (Texture2D)Resources.Load("Sprites/IconGUI/TurL");
        TurnUpIcon = (Texture2D)Resources.Load("Sprites/IconGUI/TurUp");
        TurnDownIcon = (Texture2D)Resources.Load("Sprites/IconGUI/TurDown");
        _HelpOff = (Texture2D)Resources.Load("Sprites/IconGUI/Help64Off");
        _HungerYellow = (Texture2D)Resources.Load("Sprites/IconGUI/HungerYellow64");
        _UsingButton = (Texture2D)Resources.Load("Sprites/IconGUI/Using");
        _Cash128 = (Texture2D)Resources.Load("Sprites/IconGUI/cash128");
        _repairs96 = (Texture2D)Resources.Load("Sprites/IconGUI/repairs96");
        _capture96 = (Texture2D)Resources.Load("Sprites/IconGUI/Capture96");
        _join = (Texture2D)Resources.Load("Sprites/IconGUI/Join96");
        _Change0 = (Texture2D)Resources.Load("Sprites/IconGUI/Change0");
        _cache = (Texture2D)Resources.Load("Sprites/IconGUI/Cache96");
        _hire96 = (Texture2D)Resources.Load("Sprites/IconGUI/hire96");
        _Fire = GameObject.Find("Fire");
        // The net panel state after these calls is: icon group, state and equipment curtains
        // shown, inventory curtain hidden, with equipment mode on.
        _CurtainIconCharacterU.SetActive(true);
        _CurtainState.SetActive(true);
        _CurtainInventory.SetActive(false);
        _Equipment = true;
        _CurtainGUIEquipment.SetActive(true);
        _CurtainIconCharacterU.SetActive(true);
        _CurtainState.SetActive(true);
        _CurtainInventory.SetActive(false);
        _QuestSubject = Data._NoneSubject;
        // The camera zoom comes from the stored game settings, so each scene opens at the same
        // orthographic size.
        GameObject.Find("Main Camera").GetComponent <Camera>().orthographicSize = GameSettings.CameraOrthographicSize;
        // All character and task reconciliation is skipped when no characters are loaded. The
        // calls after this block run in every case.
        if (Data.CharacterD.Count > 0)
        {
            foreach (Character character in Data.CharacterD)
            {
                if (!character.Life)
                {
                    // Dead characters keep their object but show the death sprite at sorting order
                    // 5.
                    character.CharUnits.GetComponent <SpriteRenderer>().sprite = _spriteDethChar;
                    character.CharUnits.GetComponent <SpriteRenderer>().sortingOrder = 5;
                }
            }

            // With more than one task, _TaskNum becomes 1 if any task is named "Найти Механика",
            // otherwise 0. With one task or none, _TaskNum is left unchanged here.
            if (Data.TaskAll.Count > 1)
            {
                _TaskNum = 0;
                foreach (ConstructorTasks task in Data.TaskAll)
                {
                    if (task.NameTask == "Найти Механика")
                    {
                        _TaskNum = 1;
                        break;
                    }
                }
            }
            // The inventory opens straight onto the task text, with a news sound, only in the
            // Kordon scene and only when the second task is named "Старый скряга". This resets
            // _TaskNum to 0 even if the loop above set it to 1.
            if (Data.TaskAll.Count > 1 && Data.TaskAll[1].NameTask == "Старый скряга" && SceneManager.GetActiveScene().name == "Kordon")
            {
                _TaskNum = 0;
                _Equipment = false;
                _CurtainInventory.SetActive(true);
                _CurtainGUIEquipment.SetActive(false);
                _taskText = true;
                SoundMenu.clip = effectNews;
                SoundMenu.Play();
            }
            // These refreshes run after the task and panel state above is settled, so the arrow,
            // weight class and survival icons reflect the loaded data.
            UpdateTaskArrow();
            CalculateCurrentWeight();
            UpdateWeightClass();
            UpdateSurvivalIcons();
            // The placeholder stays in use unless a task is flagged GuideQuest. In that case the
            // first such task's KillCharacterName is kept.
            string questCharNmae = "nameQuestCharacter";
            foreach (ConstructorTasks constructorTasks in Data.TaskAll)
            {
                if (constructorTasks.GuideQuest)
                {
                    questCharNmae = constructorTasks.KillCharacterName;
                    break;
                }
            }
            // Character 0 is the reference and is never changed. Any other player-controlled
            // character whose type differs from it, and whose name is not the guide quest
            // character's, loses player control. For example, if character 0 has type 2, a
            // controlled character of type 3 is released, unless it is the guide.
            for (int i = 1; i < Data.CharacterD.Count; i++)
            {
                if (Data.CharacterD[i].ControlGamer && Data.CharacterD[i].TypeChInt != Data.CharacterD[0].TypeChInt && Data.CharacterD[i].NameU != questCharNmae)
                {
                    Data.CharacterD[i].ControlGamer = false;
                }
            }
            // Restores control for the first task named "Проводник" whose target character's unit
            // object name equals the task's KillCharacterName. Non-matching tasks of that name are
            // skipped and the search continues. NumberTurgetInData must be a valid index into
            // Data.CharacterD.
            for (int j = 0; j < Data.TaskAll.Count; j++)
            {
                if (Data.TaskAll[j].NameTask == "Проводник")
                {
                    // The unit's GameObject name is compared, not the character's NameU used in
                    // the loop above.
                    var charUnits = Data.CharacterD[Data.TaskAll[j].NumberTurgetInData].CharUnits;
                    string name = charUnits.name;
                    if (name == Data.TaskAll[j].KillCharacterName)
                    {
                        Data.CharacterD[Data.TaskAll[j].NumberTurgetInData].ControlGamer = true;
                        break;
                    }
                }
            }
        }
        MarkExchangePoints();
        _RewardAdvertisingSubject = new EmptySlotItem();
        // Runs even when no characters were loaded, so task items are placed in every scene.
        Methods.PlaceMissingTaskSubjects();
        InstantMessage = Instantiate(Resources.Load <GameObject>("Prefabs/InstantMessage/InstantMessage"));
        InstantMessage.name = "InstantMessage";
        // Setting the parent first and the local position after it puts the message panel at the
        // centre of the Canvas. Doing it the other way round would keep its world position
        // instead.
        InstantMessage.transform.SetParent(GameObject.Find("Canvas").transform);
        InstantMessage.transform.localPosition = new Vector3(0f, 0f);
        // The float division scales against a 1280-pixel reference width. A 1920-wide screen gives
        // 1.5, and a 1280-wide screen gives 1.0.
        float scale = Screen.width;
        scale /= 1280f;
        InstantMessage.transform.localScale = new Vector3(scale, scale);
    }
}
