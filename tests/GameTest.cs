using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game the way the host does (its scenes and commands), in a fresh persistentDataPath
/// and with a fixed random seed.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly StringWriter Out = new StringWriter();
    protected readonly Session Game;
    protected readonly string DataPath;

    protected GameTest()
    {
        DataPath = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", DataPath);
        UnityEngine.Random.InitState(1);
        // A fresh start of the program: the emission's statics outlive a scene, so an earlier test's emission must not carry over.
        EjectTimeSc.Ejection = 25;
        CharacterMotion.EjectIsActive = false;
        Game = new Session(Out);
        Game.Start();
    }

    /// <summary>Runs host commands and returns what they printed.</summary>
    protected string Run(params string[] commands)
    {
        int start = Out.GetStringBuilder().Length;
        foreach (string c in commands) Game.Execute(c);
        return Out.ToString().Substring(start);
    }

    protected string Screen() { return Run("screen"); }

    /// <summary>Taps the end of turn (or TAP) and runs frames until every NPC has had its turn (the emission countdown steps once a round).</summary>
    protected string EndTurn(string tap = "tap CompleteMove")
    {
        int round = EjectTimeSc.Ejection;
        string printed = Run(tap);
        for (int i = 0; i < 120 && (EjectTimeSc.Ejection == round || CharacterMotion._curCharacter != 0); i++) printed += Run("wait 0.5");
        return printed + Run("wait 0.5");
    }

    protected string NewGame(string difficulty = "Stalker")
    {
        return Run("tap NewGame", "tap " + difficulty, "wait 1");
    }

    public void Dispose()
    {
        try { Directory.Delete(DataPath, true); } catch (IOException) { }
    }
}
