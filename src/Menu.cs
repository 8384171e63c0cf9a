/*
 * Runs the start menu. Start fixes landscape rotation, looks up the camera and audio sources, and
 * stores screen-fraction sizes and fonts in static fields. It also loads audio settings, starts
 * ads where supported, ensures one GPSgameObject exists and seeds default PlayerPrefs. OnGUI then
 * drives an idle animation on every GUI event: the camera zooms and drifts between two points, and
 * a lightning overlay fades in and out with a thunder clip near its peak. Button handlers create
 * UI prefabs under the object named "Canvas" and scale them to the screen width. The static
 * members depend on Start having run first.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Menu : MonoBehaviour {

    public GameObject Camera;

    /// <summary>
    /// Picks which end point the camera drifts toward. True means posit1 and false means posit2; it
    /// flips each time the camera reaches an end point.
    /// </summary>
    bool MoveToRight = false;
    /// <summary>
    /// True while the orthographic size is shrinking toward 4.35, false while it grows toward 5.1.
    /// It starts true, so the first motion is a zoom in.
    /// </summary>
    bool CameraZoomIn = true;

    /// <summary>
    /// End points of the camera's horizontal drift. Both keep z at -10, so only x changes between
    /// them.
    /// </summary>
    Vector3 posit1 = new Vector3(1.0f, 1, -10.0f);
    Vector3 posit2 = new Vector3(-1.0f, 1, -10.0f);

    public GameObject Lighting;
    /// <summary>
    /// Alpha of the lightning overlay. OnGUI moves it up by 0.001 per call until it reaches 0.99,
    /// then down by 0.002 per call until it reaches 0.
    /// </summary>
    float LightingOpacity = 0;
    bool LightningOpacityHigher = false;

    public GUIStyle _guiEquipment;
    public GUIStyle _guiIconGroup;
    public GUIStyle _StateW;
    public GUIStyle _StateCh;
    public GUIStyle _StateH;

    /// <summary>
    /// Integer fractions of the screen size, filled in by Start. Because they are static, they keep
    /// the values from the most recent Start call.
    /// </summary>
    public static int _posY;
    public static int _posY2;
    public static int _posY3;
    public static int _posY4;
    public static int _posY5;
    public static int _posY6;
    public static int _posY7;
    public static int _posY8;
    public static int _posY9;
    public static int _posY10;
    public static int _posY16;
    public static int _posY32;
    public static int _posY64;
    public static int _posY96;

    public static int _posX8;
    public static int _posX9;
    public static int _posX10;
    public static int _posX3;
    public static int _posX5;
    public static int _posX2_3;

    int _posX32;

    int AudioButtonY;
    int AudioButtonX;

    public static bool _hasKey;
    public static bool _messadge;

    Texture2D MinusTexture;
    Texture2D PlusTexture;
    Texture2D _muteButton;
    Texture2D _unmuteButton;
    public Texture2D _exit;

    /// <summary>
    /// Static audio handles set in Start. PlayMenuSound and SettingsShow read them without null
    /// checks, so they need Start to have run first.
    /// </summary>
    public static AudioSource AudioGame;
    public static AudioSource SoundMenu;
    public static AudioSource SoundBG;
    public static AudioClip effectBip;

    public GameObject PanelMenu;
    public static GameObject MessadgePanel;

    /// <summary>
    /// Setup must run before any handler uses the static audio fields. Its order matters: GUIStyle
    /// font sizes are derived from the _posY values, so those values are computed first.
    /// </summary>
    void Start()
    {
        // AutoRotation with both portrait flags off lets the screen turn between the two landscape
        // orientations only.
        Screen.orientation = ScreenOrientation.AutoRotation;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;

        Camera = GameObject.Find("Main Camera");
        AudioGame = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        SoundMenu = GameObject.Find("SoundEffect").GetComponent<AudioSource>();
        SoundBG = GameObject.Find("SoundBG").GetComponent<AudioSource>();
        effectBip = (AudioClip)Resources.Load("Sound/pda/contact_1");
        SaveMapProvider.AddTalentEffect();
        _posY = Screen.height;
        _posY2 = Screen.height / 2;
        _posY3 = Screen.height / 3;
        _posX3 = Screen.width / 3;
        _posX2_3 = Screen.width / 3 * 2;
        _posX5 = Screen.width / 5;
        _posY4 = Screen.height / 4;
        _posY5 = Screen.height / 5;
        _posY6 = Screen.height / 6;
        _posY7 = Screen.height / 7;
        _posY8 = Screen.height / 8;
        _posY9 = Screen.height / 9;
        _posY10 = Screen.height / 10;
        _posY16 = Screen.height / 16;
        _posY32 = Screen.height / 32;
        _posY64 = Screen.height / 64;
        _posY96 = Screen.height / 96;

        _posX8 = Screen.width / 8;
        _posX9 = Screen.width / 9;
        _posX10 = Screen.width / 10;

        AudioButtonY = Screen.height - _posY4;
        AudioButtonX = Screen.height - _posY8;
        _posX32 = Screen.width - _posY8;

        MinusTexture = (Texture2D)Resources.Load("Sprites/IconGUI/minus64");
        PlusTexture = (Texture2D)Resources.Load("Sprites/IconGUI/plus64");
        _muteButton = (Texture2D)Resources.Load("Sprites/IconGUI/mute64");
        _unmuteButton = (Texture2D)Resources.Load("Sprites/IconGUI/muteOff64");
        _exit = (Texture2D)Resources.Load("Sprites/IconGUI/Exit64");

        _StateW.fontSize = _posY8;
        _StateCh.fontSize = _posY16 - _posY64;
        _guiEquipment.fontSize = _posY16;
        _guiIconGroup.fontSize = _posY16;

        AudioSettings.LoadAudioSettings();

        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
            Advertisement.IsReady(); 
        }

        // The object is looked up by name first and created only if absent. This keeps a single
        // GPSgameObject when Start runs again, for example after the menu scene reloads.
        bool availableGPS = false;
        if (GameObject.Find("GPSgameObject"))
        {
            availableGPS = true;
        }

        if (!availableGPS)
        {
            GameObject init = Instantiate(Resources.Load<GameObject>("Prefabs/GPSobjects/GPSgameObject"));
            // Instantiate adds "(Clone)" to the name. Renaming the object back lets the
            // GameObject.Find check above find it on later runs.
            init.name = "GPSgameObject";
        }
        // The default hero name is written when the key is missing and also when it holds an empty
        // string, so later reads always get a non-empty name.
        if (!PlayerPrefs.HasKey("HeroName"))
        {
            PlayerPrefs.SetString("HeroName", "Странник");
        }
        if (PlayerPrefs.GetString("HeroName") == string.Empty)
        {
            PlayerPrefs.SetString("HeroName", "Странник");
        }
        // GPSusing defaults to 1. SettingsShow reads it to pick the label for the Google Play
        // Games toggle.
        if (!PlayerPrefs.HasKey("GPSusing"))
        {
            PlayerPrefs.SetInt("GPSusing", 1);
        }
        // Converting to float before dividing keeps the fraction. Integer division would round
        // 1920/1280 down to 1 instead of 1.5, and a 1280-pixel-wide screen gives scale 1.
        float size = Screen.width;
        size /= 1280;
        PanelMenu.transform.localScale = new Vector3(size, size);
    }

    /// <summary>
    /// The animation lives in OnGUI, which Unity can call several times per frame. Each call moves
    /// the state by a fixed step, so the speed depends on how many GUI events arrive rather than on
    /// time alone.
    /// </summary>
    void OnGUI()
    {
        // The zoom flips direction at either bound. Size shrinks by 0.0002 per call down to 4.35,
        // then grows by 0.0003 per call up to 5.1, and repeats.
        if(CameraZoomIn == false)
        {
            Camera.GetComponent<Camera>().orthographicSize += 0.0003f;
            if(Camera.GetComponent<Camera>().orthographicSize >= 5.1f)
            {
                CameraZoomIn = true;
            }
        }
        else if(CameraZoomIn == true)
        {
            Camera.GetComponent<Camera>().orthographicSize -= 0.0002f;
            if(Camera.GetComponent<Camera>().orthographicSize <= 4.35f)
            {
                CameraZoomIn = false;
            }
        }

        // Both drift blocks can run in the same call. When the camera reaches posit1, the flag
        // flips to false and the second block immediately starts moving back toward posit2.
        if (MoveToRight == true)
        {
            // MoveTowards never overshoots its target, so the exact equality check below
            // eventually becomes true. The step is deltaTime × 0.01 world units per call.
            Camera.transform.position = Vector3.MoveTowards(Camera.transform.position, posit1, Time.deltaTime * 0.01f);

            if (Camera.transform.position == posit1)
            {
                MoveToRight = false;
            }
        }

        if (MoveToRight == false)
        {
            Camera.transform.position = Vector3.MoveTowards(Camera.transform.position, posit2, Time.deltaTime * 0.01f);

            if (Camera.transform.position == posit2)
            {
                MoveToRight = true;
            }
        }

        // On the falling phase, opacity drops by 0.002 per call until it reaches 0. Checking this
        // block before the rising block lets a flip to false at 0 start rising within the same
        // call.
        if (LightningOpacityHigher == true)
        {
            LightingOpacity -= 0.002f;
            if (LightingOpacity <= 0)
            {
                LightningOpacityHigher = false;
            }
        }

        if (LightningOpacityHigher == false)
        {
            // Rising from 0 by 0.001 per call takes about 990 calls to reach 0.99, which is when
            // the fall begins.
            LightingOpacity += 0.001f;
            if(LightingOpacity >= 0.99)
            {
                LightningOpacityHigher = true;
            }
        }

        // The thunder clip plays while the opacity is inside a narrow band near its peak. With the
        // steps used above, more than one consecutive call can land in the band, and each one
        // restarts playback.
        if (LightingOpacity >= 0.988f && LightingOpacity <= 0.991f)
        {
            // The lightning source copies the game's mute and volume just before playing, so
            // thunder follows the current audio settings.
            Lighting.GetComponent<AudioSource>().mute = AudioGame.mute;
            Lighting.GetComponent<AudioSource>().volume = AudioGame.volume;
            Lighting.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sound/backMusic/thunder/thunder-2");
            Lighting.GetComponent<AudioSource>().Play();
        }

        // The overlay only becomes visible while the opacity is at least 0.988, that is, the brief
        // flash near the peak. At all other times its alpha is set to 0.
        if (LightingOpacity >= 0.988f || LightingOpacity >= 86f && LightingOpacity <= 9f)
        {
            Lighting.GetComponent<Image>().color = new Color(1, 1, 1, LightingOpacity);
        }
        else
        {
            Lighting.GetComponent<Image>().color = new Color(1, 1, 1, 0);
        }
    }

    /// <summary>
    /// Plays the short menu beep on the SoundEffect source. It assumes Start has already assigned
    /// SoundMenu and effectBip.
    /// </summary>
    public static void PlayMenuSound()
    {
        SoundMenu.clip = effectBip;
        SoundMenu.Play();
    }

    public void OpenMesadge()
    {
        PlayMenuSound();
        // Each call creates a new panel and overwrites the static MessadgePanel reference. A panel
        // created earlier stays in the scene.
        MessadgePanel = (GameObject)Instantiate(Resources.Load("Prefabs/PrefabOfStartmenu/UpdateMessadge"));
        MessadgePanel.transform.SetParent(GameObject.Find("Canvas").transform);
        // The text is written to a specific child path in the prefab (child 2, then its child 0).
        // A change to that prefab's hierarchy breaks this lookup.
        MessadgePanel.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = "Огромная благодарность тестировщикам, сообщавшим об ошибках и неточностях!\n" +

            "Обновление 1.275\n" +
            "Добавлен квест у группировки Долг: ''Разведка на насосной станции''.\n" +
            "Исправлениа ошибка с детекторами Велес и Медведь.\n" +
            "Переработан квест ''Проводник''.\n" +
            "Добавлена винтовка ''СВУ''.\n" +
            "Увеличен урон всех гранат.\n" +
            "Проведены работы по оптимизации, уменьшен размер приложения.\n" +
            "Приносим свои извинения за ошибки, которые еще не удалось исправить.\n" +
            "Спасибо за понимание. Всем удачи!\n\n" +

            "Обновление 1.272\n" +
            "Переработан квест ''Провоник''.\n" +
            "Раненный кровосос, в начале своего хода, восстанавливает 6% здоровья.\n" +
            "Сокращена частота автосохранений (работает 1 раз в 5 ходов, при переходе на локацию и начале новой игры).\n" +
            "Переработана реклама, вознаграждения, меню рекламы.\n" +
            "Приносим свои извинения за ошибки, которые еще не удалось исправить.\n" +
            "Проведены работы по исправлению ошибок сохранений.\n" +
            "Спасибо за понимание. Всем удачи!\n\n" +

            "Обновление 1.267\n" +
            "Проведены работы по исправлению сохранений.\n" +
            "Добавлен предмет: Бронекостюм ''Булат''.\n" +
            "Добавлен квест Одиночек на Агропроме: ''Найти награбленный хабар''.\n" +
            "Приносим свои извинения за ошибки, которые еще не удалось исправить.\n" +
            "Спасибо за понимание. Всем удачи!\n\n" +

            "Обновление 1.264\n" +
            "В предыдущем обновлении была обнаружена ошибка сохранения, при переходе на другую локацию.\n" +
            "Приносим извинения за неудобства и публикуем обновление с исправлением.\n" +
            "Спасибо за понимание. Всем удачи!\n\n" +

            "Обновление 1.263\n" +
            "В КПК добавлена энциклопедия.\n" +
            "Переработаны квесты военных (можно перепройти заново, но 1 раз).\n" +
            "Добавленсквест Одиночек на Агропроме:  ''Разведать планы военных''.\n" +
            "Интерфейс доработан под низкое разрешение экрана.\n" +
            "В целях повышения стабильности, в очередной раз переработан механизм сохранения.\n" +
            "Приносим свои извинения за ошибки, которые еще не удалось исправить.\n" +
            "Спасибо за понимание. Всем удачи!\n\n" +

            "Обновление 1.261\n" +
            "Полностью переработано стартовое меню.\n" +
            "В тестовом режиме добавлены достижения: Соратник Долга, Спутник Свободы, Ассистент, Дипломат, Разведчик ЧН.\n" +
            "Переработано достижение: ''Исстребитель мутантов'' (мутанты приносят разное количество очков, в зависимости от вида).\n" +
            "Переработан квест: ''Найти информацию об экспериментах'', общее число документов увеличено до 21-го.\n" +
            "Добавлен квест у Одиночек: ''Следопыт''.\n" +
            "Добавлен уникалный предмет: ''Аномальная куртка''.\n" +
            "Работа по исправлению ошибок ведется регулярно.\n" +
            "Приносим свои извинения за ошибки, которые еще не удалось исправить.\n" +
            "Спасибо за понимание. Всем удачи!\n\n" +

            "Обновление 1.259\n" +
            "Полностью переработан интерфейс ПДА.\n" +
            "Добавлена карта в ПДА.\n" +
            "Добавлен квест у одиночек ''Найти кольт''.\n" +
            "Добавлен предмет: ''Heckler - Koch G36E''\n\n" +

            "Обновление 1.254\n" +
            "Проведены работы по исправлению критических ошибок, зависаний НПС, исправлению сюжетных квестов, исправлению ошибок на локации ''Дикая территория''.\n" +
            "Добавлены Предметы: ''Walther P99'', ''Кора 919'', ''H&K USP.45 Compact'', ''SPAS-12'', патроны: .45 АСР, ''часть тела контролера''.\n" +
            "Добавлен квест у Одиночек, на кордоне: ''Спасти новичка''.\n" +
            "В тестовом режиме, добавлены сервисы Google Play Games (далее: GPS). Для тестирования необходимо стабильное подключение к интернету и в настройках включить соответствующее тестирование в основном меню.\n" +
            "Тестируются достижения и таблица рейтинга игроков (в зависимости о опыта).\n" +
            "Увеличен переносимый вес, относительно очков хода, на 3 кг.\n" +
            "Уменьшен шанс спауна контролера.\n\n" +

            "Обновление 1.253\n" +
            "Добавлена локация ''Дикая территория''.\n" +
            "НПС захватывают только точки, подконтрольные враждебным группировкам.\n" +
            "Проведены работы по устранению ошибки исчезновения предметов при загрузке, зависанию НПС.\n\n" +

            "Обновление 1.248\n" +
            "Добавлен мутант : ''Контролер'' (в тестовом режиме, спаунится случайно и редко).\n" +
            "Переработана квестовая ветка у наемников, добавлены новые квесты, переработаны некоторые старые.\n" +
            "Исправлена дальность использования гранат.\n" +
            "Добавлены костюмы: СПП99м, Экзоскелет ''Наемников''.\n" +
            "Внесены изменения в интелект НПС.\n" +
            "Предыдущие обновления:\n\n" +

            "Обновление 1.247\n" +
            "Добавлена возможность изменить имя главного героя (в тестовом режиме)\n" +
            "Исправлена ошибка сохранения дипломатии.\n" +
            "Добавлена возможность использовать нож в ближнем бою.\n" +
            "Существенно переработаны характеристики оружия.\n" +
            "Дальнобойное оружие нельзя использовать на ближних дистанциях.\n" +
            "Переработано меню персонажей на текущей локации.\n" +
            "Добавлен квест у наемников: ''Принести схемы Выжигателя''\n\n" +
            "Обновление 1.245\n" +
            "Перерисована карта: Радар.\n" +
            "Добавлены предметы: «Экзоскелет Монолита», ОЦ - 14 «Гроза».\n" +
            "Добавлена возможность изменения громкости фоновой музыки.\n" +
            "Переработано меню выбора заданий на точке.\n";

        // Position and scale are set after SetParent so they apply in Canvas space. Scale is
        // width/1280, the same factor that Start uses for PanelMenu.
        MessadgePanel.transform.localPosition = new Vector3(0, 0);
        float size = Screen.width;
        size /= 1280;
        Debug.Log(Screen.width + " " + size);
        MessadgePanel.transform.localScale = new Vector3(size, size);
    }

    public void SaveLoadPanelShow()
    {
        // This handler and the two after it look up the SoundEffect object and reload the beep
        // clip themselves instead of using PlayMenuSound.
        GameObject soundEff = GameObject.Find("SoundEffect");
        soundEff.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sound/pda/contact_1");
        soundEff.GetComponent<AudioSource>().Play();

        // Renaming the instance removes the "(Clone)" suffix so the panel can be found by this
        // name. Its scale is width/1200, for example 0.8 on a 960-pixel-wide screen.
        GameObject PanelSaveLoad = Instantiate(Resources.Load<GameObject>("Prefabs/SaveLoad/PanelSaveLoadMenu"));
        PanelSaveLoad.name = "PanelSaveLoadMenu";
        PanelSaveLoad.transform.SetParent(GameObject.Find("Canvas").transform);
        PanelSaveLoad.transform.localPosition = new Vector3(0, 0);
        float size = Screen.width;
        size /= 1200;
        PanelSaveLoad.transform.localScale = new Vector3(size, size);
        // Centres the panel's first child inside the panel as well as centring the panel on the
        // Canvas.
        PanelSaveLoad.transform.GetChild(0).transform.localPosition = new Vector2(0, 0);
    }

    public void NewGamePanelShow()
    {
        GameObject soundEff = GameObject.Find("SoundEffect");
        soundEff.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sound/pda/contact_1");
        soundEff.GetComponent<AudioSource>().Play();
        // Same creation steps as SaveLoadPanelShow: play the beep, instantiate, rename, parent to
        // Canvas, centre, and scale by width/1200.
        GameObject PanelInformation = Instantiate(Resources.Load<GameObject>("Prefabs/NewGamePanel/NewGamePanel"));
        PanelInformation.name = "NewGamePanel";
        PanelInformation.transform.SetParent(GameObject.Find("Canvas").transform);
        PanelInformation.transform.localPosition = new Vector3(0, 0);
        float size = Screen.width;
        size /= 1200;
        PanelInformation.transform.localScale = new Vector3(size, size);
    }

    public void SettingsShow()
    {
        GameObject soundEff = GameObject.Find("SoundEffect");
        soundEff.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sound/pda/contact_1");
        soundEff.GetComponent<AudioSource>().Play();
        // Fills the settings prefab from the current audio state. Children 0 and 1 are the volume
        // labels, child 2 shows mute and child 3 holds the Google Play Games button. This panel
        // scales by width/1100.
        GameObject Settings = Instantiate(Resources.Load<GameObject>("Prefabs/Settings/SettingsStartMenu"));
        Settings.name = "SettingsStartMenu";
        Settings.transform.SetParent(GameObject.Find("Canvas").transform);
        Settings.transform.localPosition = new Vector3(0, 0);
        // Volumes are shown as whole percentages by truncating. A volume of 0.756 displays as 75.
        Settings.gameObject.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Громкость: " + (int)(AudioGame.volume*100);
        Settings.gameObject.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Громкость фоновой музыки: " + (int)(SoundBG.volume*100);
        // The mute label and icon mirror AudioGame.mute only; SoundBG's mute state does not affect
        // them.
        if (AudioGame.mute == true)
        {
            Settings.gameObject.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = "Mute";
            Settings.gameObject.transform.GetChild(2).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/mute64w");
        }
        else
        {
            Settings.gameObject.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = "Mute off";
            Settings.gameObject.transform.GetChild(2).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/muteOff64w");
        }
        // A stored 0 shows one label and any other value shows the other. The missing-key case
        // cannot occur here because Start seeds the value to 1.
        if (PlayerPrefs.GetInt("GPSusing") == 0)
        {
            Settings.gameObject.transform.GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().text = "Включить сервис\nGooglePlayGames";
        }
        else
        {
            Settings.gameObject.transform.GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().text = "Отключить сервис\nGooglePlayGames";
        }
        float size = Screen.width;
        size /= 1100;
        Settings.transform.localScale = new Vector3(size, size);
    }

    public void QuitGame()
    {
        // Signs out of Play Games before quitting the application.
        PlayGamesPlatform.Instance.SignOut();
        Application.Quit();
    }
    /// <summary>
    /// Can be called without an instance. The sound is skipped when SoundMenu has not been assigned
    /// yet, but the panel is still created, so this needs an object named "Canvas" to exist.
    /// </summary>
    public static void ShowMessage(string text)
    {
        if (SoundMenu != null)
        {
            SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/pda_tip");
            SoundMenu.Play();
        }
        
        GameObject messagePanel = Instantiate(Resources.Load<GameObject>("Prefabs/MessagePanel"));
        messagePanel.name = "MessagePanel";
        messagePanel.transform.SetParent(GameObject.Find("Canvas").transform);
        messagePanel.transform.localPosition = new Vector3(0, 0);
        messagePanel.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 2);
        messagePanel.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 2);
        messagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height / 24;
        messagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().color = new Color(0.85f, 0.72f, 0.48f, 0.95f);
        messagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = text;
    }
}
