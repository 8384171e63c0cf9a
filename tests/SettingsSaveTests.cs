/*
 * Exercises settings, save slots, cloud saves, Play Games reports, message panels and leaving the
 * game through host commands. Each test then checks PlayerPrefs, the audio sources, the save files
 * in DataPath or the game's static state. Save files are located through Slot and hold the save's
 * UTF-8 JSON as a hex string, which several tests decode or write directly. Play Games activity is
 * counted through Reports, so tests compare a count taken before an action with one taken after
 * it. Some tests call Game.Start again to restart the program in the same data path and read back
 * what was kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>Settings, saving and loading, cloud saves, Play Games reports, messages and leaving the game.</summary>
public class SettingsSaveTests : GameTest
{
    /// <summary>
    /// Finds the named scene object and returns its AudioSource. The names looked up here are Main
    /// Camera, SoundBG and SoundEffect.
    /// </summary>
    static AudioSource Audio(string name) { return GameObject.Find(name).GetComponent<AudioSource>(); }
    static Character Hero { get { return Data.CharacterD[0]; } }
    /// <summary>
    /// Gives the number of entries the Play Games platform has recorded so far. Tests take it
    /// before an action and compare it with the value after.
    /// </summary>
    static int Reports { get { return PlayGamesPlatform.Instance.Reported.Count; } }
    /// <summary>
    /// Maps a slot name to its file in this test's data path. For example, Slot("Save1") is
    /// CipherSave1.json there, and Slot("AutoSave") is the autosave file.
    /// </summary>
    string Slot(string slot) { return Path.Combine(DataPath, "Cipher" + slot + ".json"); }
    /// <summary>
    /// Starts a new Stalker game and adds the two centre taps that reach the hero's turn. It
    /// returns the printed output of both steps.
    /// </summary>
    string InGame() { return NewGame() + Run("tap 640 360", "tap 640 360"); }

    [Fact]
    public void MenuSettingsAreKeptForTheNextStartAndAnEmptyNameFallsBack()
    {
        // Starting from the first-start defaults, one step each takes volume from 50 to 55 and
        // music from 20 to 15. Mute and the Play Games switch are toggled, and the hero is renamed
        // to an empty string, which is stored as it is.
        string s = Run("tap Settings", "tap VolumeUp", "tap MusicDown", "tap MuteButton", "tap PlayGamesButton", "tap RenameHero", "type ", "tap Ok", "screen");
        Assert.Contains("Громкость: 55", s);
        Assert.Contains("Громкость фоновой музыки: 15", s);
        Assert.Contains("Включить сервис", s);
        Assert.False(Social.localUser.authenticated);
        Assert.Equal(0, PlayerPrefs.GetInt("GPSusing"));
        Assert.Equal("", PlayerPrefs.GetString("HeroName"));
        // Restarting in the same data path keeps the volumes and the mute setting and replaces the
        // empty name with Странник. GPSusing reads 1 again, and the settings screen shows this as
        // the option to switch the service off.
        Game.Start();
        Assert.Equal(0.55f, Audio("Main Camera").volume, 3);
        Assert.Equal(0.15f, Audio("SoundBG").volume, 3);
        Assert.True(Audio("SoundEffect").mute);
        Assert.Equal("Странник", PlayerPrefs.GetString("HeroName"));
        Assert.Equal(1, PlayerPrefs.GetInt("GPSusing"));
        Assert.Contains("Отключить сервис", Run("tap Settings", "screen"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void PdaSettingsChangeSpeedHintsSoundAndName()
    {
        InGame();
        // Two speed steps up and one down end at a game speed of 6.6, shown as 88. From the
        // defaults, volume steps down to 45 and music up to 25, and hints are switched off.
        string s = Run("tap pdaButton", "tap Settings", "tap SpeedUp", "tap SpeedUp", "tap SpeedDown", "tap HintsButton", "tap VolumeDown", "tap MusicUp", "tap MuteButton", "screen");
        Assert.Equal(6.6f, GameSettings.GameSpeed, 3);
        Assert.Contains("Скорость игры: 88", s);
        Assert.False(Inventory._HelpBool);
        Assert.Contains("Help64offW", s);
        Assert.Contains("Громкость: 45", s);
        Assert.Contains("Громкость фоновой музыки: 25", s);
        // Mute reaches both the game's audio and the hero unit's own source, and it is stored as
        // the string True.
        Assert.True(Inventory.AudioGame.mute && Hero.CharUnits.GetComponent<AudioSource>().mute);
        Assert.Equal("True", PlayerPrefs.GetString("Mute"));
        // A non-empty name entered from the PDA is saved exactly as typed.
        Run("tap RenameHero", "type Меченый", "tap Ok", "tap Close");
        Assert.Equal("Меченый", PlayerPrefs.GetString("HeroName"));
        Assert.DoesNotContain("SettingsPanelShow", Screen());
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void PdaSavesEachSlotAndTheHeroAutosavesEveryFewTurns()
    {
        InGame();
        // SaveSlot0 to SaveSlot3 write Save, Save1, Save2 and Save3. The confirmation message
        // numbers the slots from 1.
        string[] slots = { "Save", "Save1", "Save2", "Save3" };
        for (int i = 0; i < 4; i++)
        {
            string s = Run("tap pdaButton", "tap SaveLoad", "tap SaveSlot" + i, "screen");
            Assert.Contains("Сохранено в слот: " + (i + 1), s);
            Assert.True(File.Exists(Slot(slots[i])));
            Run("tap Close", "tap PDAClose");
        }
        // Deleting the autosave means its reappearance marks the next automatic save.
        File.Delete(Slot("AutoSave"));
        int turns = 0;
        // The loop is capped at 12 turns so that a missing autosave still ends it. The assertion
        // below pins the autosave to the seventh end of turn.
        while (!File.Exists(Slot("AutoSave")) && turns < 12) { EndTurn(); turns++; }
        Assert.Equal(7, turns);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void SlotsLoadInGameAndFromTheMenuWithTheSavedState()
    {
        InGame();
        // Slot file Save1 is written before anything is changed. The values below are altered only
        // in memory and are then expected back from the file.
        Run("tap pdaButton", "tap SaveLoad", "tap SaveSlot1", "tap Close", "tap PDAClose");
        int eject = EjectTimeSc.Ejection;
        Hero.Cash = 7;
        // Cell [0, 4] is 1 in the saved game, which is what AssertSavedGame expects after loading.
        GameSettings.Matrix[0, 4] = 6;
        EjectTimeSc.Ejection = 3;
        string task = Data.TaskAll[0].NameTask;
        Data.TaskAll.Clear();
        Run("tap pdaButton", "tap SaveLoad", "tap LoadSave1", "wait 1", "tap 640 360", "tap 640 360");
        AssertSavedGame(task, eject);
        // Cash is changed again so that the menu load below also has to restore it.
        Hero.Cash = 7;
        Run("tap pdaButton", "tap ExitMenu", "wait 1", "tap LoadGame", "tap LoadSave1", "wait 1", "tap 640 360", "tap 640 360");
        AssertSavedGame(task, eject);
        // Slot 3 was never written, so loading it only shows a message.
        Assert.Contains("Слот еще не сохранялся", Run("tap pdaButton", "tap SaveLoad", "tap LoadSave3", "screen"));
        Assert.Empty(Game.Errors);
    }

    static void AssertSavedGame(string task, int eject)
    {
        Assert.Equal("Kordon", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        // Exactly one player-controlled unit is expected, so a load that kept a second copy of the
        // hero would fail this count.
        Assert.Equal(1, Data.CharacterD.Count(c => c.ControlGamer));
        Assert.Equal("Странник", Hero.NameU);
        Assert.IsType<ArmyFirstAidKitItem>(Hero.CharBackpack[8]);
        Assert.Equal(1800, Hero.Cash);
        Assert.Equal(task, Data.TaskAll[0].NameTask);
        // The in-memory changes to the matrix, the emission countdown and the task list are all
        // undone, and the turn belongs to the hero.
        Assert.Equal(1, GameSettings.Matrix[0, 4]);
        Assert.Equal(eject, EjectTimeSc.Ejection);
        Assert.Equal(0, CharacterMotion._curCharacter);
    }

    [Fact]
    public void AutosaveLoadsFromTheMenuAndAnEmptySlotOnlyTellsSo()
    {
        NewGame();
        Run("tap 640 360", "tap 640 360", "tap pdaButton", "tap ExitMenu", "wait 1");
        // LoadSave2 has no file, so only the message appears and the menu scene stays active.
        Assert.Contains("Слот еще не сохранялся", Run("tap LoadGame", "tap LoadSave2", "screen"));
        Assert.Equal("Menu", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        // The autosave that the new game wrote loads, and play resumes with the PDA button on
        // screen.
        Run("tap LoadAutoSave", "wait 1", "tap 640 360", "tap 640 360");
        Assert.Contains("pdaButton", Screen());
        Assert.Equal("Странник", Hero.NameU);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void PlainOldSaveGainsItsHexCopyAtTheMenu()
    {
        NewGame();
        // Decodes the new game's hex autosave back into its JSON text.
        string json = Encoding.UTF8.GetString(Convert.FromHexString(File.ReadAllText(Slot("AutoSave"))));
        // Writes that JSON unencoded as Save.json, a plain file next to the hex ones.
        File.WriteAllText(Path.Combine(DataPath, "Save.json"), json);
        // Returning to the menu prints a line naming СipherSave and writes CipherSave.json as the
        // hex of the same UTF-8 bytes.
        Assert.Contains("СipherSave", Run("tap 640 360", "tap 640 360", "tap pdaButton", "tap ExitMenu", "wait 1"));
        Assert.Equal(Convert.ToHexString(Encoding.UTF8.GetBytes(json)), File.ReadAllText(Slot("Save")));
        // LoadSave0 reads that Save slot, and the game starts with the hero.
        Run("tap LoadGame", "tap LoadSave0", "wait 1", "tap 640 360", "tap 640 360");
        Assert.Equal("Странник", Hero.NameU);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void CloudSaveBringsTheGameBackWithItsNamesAndItems()
    {
        InGame();
        // Saving to the cloud reports success. The changes to cash and slot 8 after it exist only
        // in memory.
        Assert.Contains("Успешно сохранено в облако.", Run("tap pdaButton", "tap SaveLoad", "tap SaveCloud", "screen"));
        Hero.Cash = 7;
        Hero.CharBackpack[8] = new EmptySlotItem();
        // Loading the cloud save restores the name, the cash, the medkit in slot 8 and the loners
        // as LonerCharacter objects.
        Run("tap Close", "tap Close", "tap LoadCloud", "wait 1", "tap 640 360", "tap 640 360");
        Assert.Equal("Странник", Hero.NameU);
        Assert.Equal(1800, Hero.Cash);
        Assert.IsType<ArmyFirstAidKitItem>(Hero.CharBackpack[8]);
        Assert.Contains(Data.CharacterD, c => c is LonerCharacter);
        // LoadCloud in the menu restores the same game.
        Run("tap pdaButton", "tap ExitMenu", "wait 1", "tap LoadGame", "tap LoadCloud", "wait 1", "tap 640 360", "tap 640 360");
        Assert.Equal(1800, Hero.Cash);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void CloudNeedsSignInAndAnEarlierSave()
    {
        // Before any cloud save, the menu's load reports that the cloud was never used. After
        // sign-out it reports no connection instead, and the menu scene stays.
        Assert.Contains("Облачное сохранение еще не использовалось", Run("tap LoadGame", "tap LoadCloud", "screen"));
        PlayGamesPlatform.Instance.SignOut();
        Assert.Contains("Отсутствует подключение", Run("tap LoadCloud", "screen"));
        Assert.Equal("Menu", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PlayGamesReportsOnlyWhileSwitchedOn()
    {
        // Switches Play Games off in the menu settings before the game starts.
        Run("tap Settings", "tap PlayGamesButton", "tap Close");
        InGame();
        Hero.Cash = 300000;
        int before = Reports;
        // With the service off, opening and closing the PDA after the cash change adds no report.
        Run("tap pdaButton", "tap PDAClose");
        Assert.Equal(before, Reports);
        // Tapping Achievements while the service is off shows a not-connected message and sets
        // GPSusing back to 1. A second tap then opens the achievements.
        Assert.Contains("не подключены", Run("tap pdaButton", "tap Achievements", "screen"));
        Assert.Equal(1, PlayerPrefs.GetInt("GPSusing"));
        Assert.Contains("PlayGames: achievements shown", Run("tap Close", "tap Achievements"));
        Assert.Contains("Сервис временно недоступен.", Run("tap Leaderboard", "screen"));
        Run("tap Close", "tap PDAClose");
        // Once the service is back on, closing the PDA reports an achievement at 100.
        Assert.Equal("achievement ACHIEVEMENT_ID_PLACEHOLDER 100", PlayGamesPlatform.Instance.Reported.Last());
    }

    [Theory]
    [InlineData(1, 3)]
    [InlineData(0, 0)]
    public void AchievementsAndScoresFollowTheSwitch(int gpsUsing, int reported)
    {
        // The switch is read from PlayerPrefs on each call. With 1, each of the three calls is
        // reported; with 0, none is.
        PlayerPrefs.SetInt("GPSusing", gpsUsing);
        int before = Reports;
        GPSscript.CompleteAchievement("A");
        GPSscript.IncrementAchievementProgress("B", 2);
        GPSscript.ReportLeaderboardScore("L", 5);
        Assert.Equal(reported, Reports - before);
    }

    [Fact]
    public void MessagePanelsOpenAndClose()
    {
        // A menu message, a GPSscript message and an in-game Inventory message each close with
        // Close.
        Assert.Contains("Слот еще не сохранялся", Run("tap LoadGame", "tap LoadSave3", "screen"));
        Assert.DoesNotContain("MessagePanel", Run("tap Close", "screen"));
        GPSscript.ShowMessage("gps");
        Assert.DoesNotContain("MessagePanel", Run("tap Close", "screen"));
        InGame();
        Inventory.MessagePanel("inv");
        Assert.Contains("\"inv\"", Screen());
        Assert.DoesNotContain("MessagePanel", Run("tap Close", "screen"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void ExitMenuAutosavesAndTheMenuStartsAgainThenQuits()
    {
        InGame();
        Hero.Cash = 4321;
        Assert.Contains("PDApanel", Run("tap pdaButton", "screen"));
        Assert.DoesNotContain("PDApanel", Run("tap PDAClose", "screen"));
        // ExitMenu autosaves and returns to the menu, and the decoded autosave holds the changed
        // cash of 4321.
        Assert.Contains("Scene: Menu", Run("tap pdaButton", "tap ExitMenu", "wait 1", "screen"));
        Assert.Contains("4321", Encoding.UTF8.GetString(Convert.FromHexString(File.ReadAllText(Slot("AutoSave")))));
        // After the return there is still a single GPSgameObject root.
        Assert.Single(EngineHost.RootObjects(), g => g.name == "GPSgameObject");
        // A second new game started from that menu reaches Kordon.
        Assert.Contains("Scene: Kordon", NewGame() + Run("tap 640 360", "tap 640 360", "screen"));
        Run("tap pdaButton", "tap ExitMenu", "wait 1");
        // QuitGame ends the session, and the local user is no longer signed in.
        Assert.Contains("Application quit", Run("tap QuitGame"));
        Assert.True(Game.Ended);
        Assert.False(Social.localUser.authenticated);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void FirstStartSoundDefaultsAndVolumeStopsAtItsLimits()
    {
        // The first-start defaults are volume 0.5, music 0.2 and sound on.
        Assert.Equal(0.5f, Audio("Main Camera").volume);
        Assert.Equal(0.2f, Audio("SoundBG").volume);
        Assert.False(Audio("Main Camera").mute);
        Run("tap Settings");
        // Twelve steps of 5 would move 60 points from 50 and from 20, more than either range
        // allows, so the values stop at 100 and 0.
        for (int i = 0; i < 12; i++) Run("tap VolumeUp", "tap MusicDown");
        // Toggling mute twice leaves it off.
        string s = Run("tap MuteButton", "tap MuteButton", "screen");
        Assert.Contains("Громкость: 100", s);
        Assert.Contains("Громкость фоновой музыки: 0", s);
        Assert.Contains("Mute off", s);
        Assert.Equal(1f, PlayerPrefs.GetFloat("Volume"));
        Assert.Equal("False", PlayerPrefs.GetString("Mute"));
    }

    [Fact]
    public void OldSaveWithoutMatrixOrDifficultyLoadsFromColumnZero()
    {
        NewGame();
        // The save is edited to look like an old save: difficulty 0, no status groups, and
        // relations kept only in statusG, with index 4 set to 12 and index 2 set to 5.
        string json = Encoding.UTF8.GetString(Convert.FromHexString(File.ReadAllText(Slot("AutoSave"))));
        SaveOneMap save = JsonUtility.FromJson<SaveOneMap>(json);
        save.Status._difficultyLevel = 0;
        save.Status.statusGroups.Clear();
        save.Status.statusG[4] = 12;
        save.Status.statusG[2] = 5;
        File.WriteAllText(Slot("Save3"), Convert.ToHexString(Encoding.UTF8.GetBytes(JsonUtility.ToJson(save))));
        // This value is set in memory before loading, in a cell the old save does not cover.
        GameSettings.Matrix[4, 2] = 7;
        Run("tap 640 360", "tap 640 360", "tap pdaButton", "tap SaveLoad", "tap LoadSave3", "wait 1");
        // Difficulty 0 loads as 1. statusG is written into row and column 0 of the matrix, with
        // the 12 reading back as 9 and the 5 as 5, while cell [4, 2] keeps its 7.
        Assert.Equal(1f, SaveLoad.Difficulty);
        Assert.Equal(9, GameSettings.Matrix[0, 4]);
        Assert.Equal(9, GameSettings.Matrix[4, 0]);
        Assert.Equal(5, GameSettings.Matrix[0, 2]);
        Assert.Equal(7, GameSettings.Matrix[4, 2]);
        Assert.Empty(Game.Errors);
    }
}
