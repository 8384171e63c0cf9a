/*
 * Checks the menu at start and a new game at each difficulty through host commands, then reads
 * PlayerPrefs, platform state and the game's static data. The difficulty theory ties the starting
 * world to the difficulty value. Levels of 1 or more add the army medkit and a fourth loner, lower
 * levels add Капитан Пулин, and only a level of at least 1.1 raises the starting cash.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void MenuStartsWithDefaultsAndOnePlayGamesObject()
    {
        string screen = Screen();
        Assert.Contains("Scene: Menu", screen);
        Assert.Contains("NewGame [tap]", screen);
        Assert.Equal("Странник", PlayerPrefs.GetString("HeroName"));
        Assert.Equal(1, PlayerPrefs.GetInt("GPSusing"));
        Assert.True(UnityEngine.Advertisements.Advertisement.isInitialized);
        Assert.True(Social.localUser.authenticated);
        // Calling Game.Start a second time must not add a second GPSgameObject root.
        Game.Start();
        Assert.Single(EngineHost.RootObjects(), g => g.name == "GPSgameObject");
    }

    [Fact]
    public void UpdateNotesOpenAndClose()
    {
        // The menu's update notes open with their heading and close again with Close.
        Assert.Contains("Обновление 1.275", Run("tap UpdateNotes", "screen"));
        Assert.DoesNotContain("UpdateMessadge", Run("tap Close", "screen"));
    }

    [Theory]
    [InlineData("Novice", 1.3f)]
    [InlineData("Stalker", 1.0f)]
    [InlineData("Veteran", 0.8f)]
    [InlineData("Berserk", 0.6f)]
    public void NewGameReachesKordonWithItsWorld(string difficulty, float level)
    {
        NewGame(difficulty);
        Assert.Empty(Game.Errors);
        Assert.Equal(level, SaveLoad.Difficulty);
        Assert.Equal(620, Gexa.GexLib.Count);
        Assert.Equal(10, Data.Points.Count);
        Character hero = Data.CharacterD[0];
        Assert.Equal("Странник", hero.NameU);
        Assert.True(hero.ControlGamer && hero.Life);
        // Novice (1.3) and Stalker (1.0) take the extras branch, while Veteran (0.8) and Berserk
        // (0.6) do not.
        bool extras = level >= 1f;
        Assert.Equal(extras, hero.CharBackpack[8].NameSubject == "Аптечка армейская");
        Assert.Equal(extras ? 4 : 3, Data.CharacterD.Count(c => c is LonerCharacter));
        Assert.Equal(!extras, Data.CharacterD.Any(c => c.NameU == "Капитан Пулин, Военный"));
        Assert.Equal(!extras, GameObject.Find("Капитан Пулин, Военный") != null);
        // Each point that a faction, mutants or zombies hold has its holders on it.
        Assert.All(Data.Points.Where(p => p.ControlInt > 0), p => Assert.Contains(Data.CharacterD, c => c.CurGexChar == p.curGexPoint && c.TypeChInt == p.ControlInt && c.Life));
        // Only Novice reaches 1.1, so only it starts with 2500.
        Assert.Equal(level >= 1.1f ? 2500 : 1800, hero.Cash);
        // A new game writes the autosave before the first turn begins.
        Assert.True(File.Exists(Path.Combine(DataPath, "CipherAutoSave.json")));
        string screen = Run("tap 640 360", "tap 640 360", "screen");
        Assert.Contains("Scene: Kordon", screen);
        Assert.Contains("image Sprites/IconGUI/CompleteMove", screen);
    }
}
