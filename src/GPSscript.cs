/*
 * Sets up Google Play Games with saved games enabled and signs the player in. It puts achievement,
 * leaderboard and achievements-UI calls behind a check of the GPSusing PlayerPrefs flag. The flag
 * becomes 1 after a successful sign-in and 0 after a failed one. Each reporting method does
 * nothing while the flag is 0 or unset, because GetInt returns 0 by default. ShowMessage builds a
 * centred message panel on the scene's Canvas, and other scripts use it to report errors and
 * status.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;

public class GPSscript : MonoBehaviour{
    // Achievements
    public const string achiv1 = "ACHIEVEMENT_ID_1";
    public const string achiv2 = "ACHIEVEMENT_ID_2";
    public const string achiv3 = "ACHIEVEMENT_ID_3";
    public const string achiv4 = "ACHIEVEMENT_ID_4";
    public const string achiv5 = "ACHIEVEMENT_ID_5";
    public const string achiv6 = "ACHIEVEMENT_ID_6";
    public const string achiv7 = "ACHIEVEMENT_ID_7";
    public const string achiv8 = "ACHIEVEMENT_ID_8";
    public const string achiv9 = "ACHIEVEMENT_ID_9";
    public const string achiv10 = "ACHIEVEMENT_ID_10";
    public const string achiv11 = "ACHIEVEMENT_ID_11";

    // Scores
    public const string score1 = "LEADERBOARD_ID_1";

    public static GPSscript Instance { get; private set; }

    const string saveName = "CloudGameProgress";

    void Start(){
        // Keeps this object, and so Instance, alive across scene changes.
        DontDestroyOnLoad(gameObject);
        Instance = this;
        InitializePlayServices();
    }

    /// <summary>
    /// Static, so ActivateAchievements and ShowServiceStatus can call it again as a retry. Each
    /// call rebuilds the config and activates the platform before trying to sign in.
    /// </summary>
    public static void InitializePlayServices(){
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().EnableSavedGames().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.DebugLogEnabled = true;
        PlayGamesPlatform.Activate();
        // Sign-in is attempted only when the player is not already signed in; otherwise GPSusing
        // keeps its stored value.
        if (!PlayGamesPlatform.Instance.localUser.authenticated){
            // The result arrives later in this callback, so GPSusing holds its previous value
            // until the callback runs.
            Social.localUser.Authenticate((bool success) =>{
                if (success){
                    PlayerPrefs.SetInt("GPSusing", 1);
                }
                else{
                    PlayerPrefs.SetInt("GPSusing", 0);
                }
            });
        }
    }

    public static void CompleteAchievement(string name){
        if (PlayerPrefs.GetInt("GPSusing") != 0){
            // Progress 100 marks the achievement as fully complete. The empty callback means a
            // failed report goes unnoticed.
            Social.ReportProgress(name, 100, (bool success) =>{ });
        }
    }

    public static void IncrementAchievementProgress(string name, int val){
        if (PlayerPrefs.GetInt("GPSusing") != 0){
            // Adds val steps to an incremental achievement; failures are ignored here as well.
            PlayGamesPlatform.Instance.IncrementAchievement(name, val,
            (bool success) =>{ });
        }
    }

    public static void ReportLeaderboardScore(string name, long val){
        if (PlayerPrefs.GetInt("GPSusing") != 0){
            Social.ReportScore(val, name, (bool success) =>{ });
        }
    }

    public static void ActivateAchievements(){
        if (PlayerPrefs.GetInt("GPSusing") != 0){
            Social.ShowAchievementsUI();
        }
        else{
            // The retry does not reopen the UI, so after a successful sign-in the player has to
            // open it again.
            ShowMessage("Сервисы GooglePlayGames не подключены. Проверьте подключение к интернету.");
            InitializePlayServices();
        }
    }
    /// <summary>
    /// When connected it only shows a service-unavailable message; otherwise it does the same as
    /// the failure branch of ActivateAchievements.
    /// </summary>
    public static void ShowServiceStatus(){
        if (PlayerPrefs.GetInt("GPSusing") != 0){
            ShowMessage("Сервис временно недоступен.");
        }
        else{
            ShowMessage("Сервисы GooglePlayGames не подключены. Проверьте подключение к интернету.");
            InitializePlayServices();
        }
    }
    //Вывод сообщения в виде панели
    public static void ShowMessage(string description){
        // Needs a Resources prefab at Prefabs/MessagePanel and a scene object named Canvas; if
        // either is missing the call throws.
        GameObject messagePanel = (GameObject)GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/MessagePanel"));
        messagePanel.name = "MessagePanel";
        messagePanel.transform.SetParent(GameObject.Find("Canvas").transform);
        messagePanel.transform.localPosition = new Vector3(0, 0);

        // Half the screen on each axis, e.g. 960 by 540 on a 1920 by 1080 screen; integer division
        // drops the half pixel on odd sizes.
        messagePanel.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 2);
        messagePanel.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 2);
        // The Text is the first child of the first child, and its font size follows screen height,
        // e.g. 1080 / 24 = 45.
        messagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().fontSize = ((Screen.height / 24));
        messagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().color = new Color(0.85f, 0.72f, 0.48f, 0.95f);

        messagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = description;
    }
}
