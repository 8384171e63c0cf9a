// Stand-in for the Google Play Games plugin (GooglePlayGames, .BasicApi, .BasicApi.SavedGame).
// Sign-in is a plain stand-in that signs in; achievements and scores are kept and logged; saved
// games are a small working replacement that keeps each named save's bytes in a file under
// persistentDataPath/CloudSaves.
using System;
using System.Collections.Generic;
using System.IO;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public enum DataSource { ReadCacheOrNetwork, ReadNetworkOnly }
    public enum ConflictResolutionStrategy { UseLongestPlaytime, UseOriginal, UseUnmerged, UseManual, UseLastKnownGood, UseMostRecentlySaved }
    public class PlayGamesClientConfiguration
    {
        public bool savedGames;
        public class Builder
        {
            readonly PlayGamesClientConfiguration config = new PlayGamesClientConfiguration();
            public Builder EnableSavedGames() { config.savedGames = true; return this; }
            public PlayGamesClientConfiguration Build() { return config; }
        }
    }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success = 1, TimeoutError = -1, InternalError = -2, AuthenticationError = -3, BadInputError = -4 }
    public interface ISavedGameMetadata
    {
        bool IsOpen { get; }
        string Filename { get; }
    }
    public struct SavedGameMetadataUpdate
    {
        public class Builder { public SavedGameMetadataUpdate Build() { return new SavedGameMetadataUpdate(); } }
    }
    public interface ISavedGameClient
    {
        void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> completedCallback);
        void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
        void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback);
    }
}

namespace GooglePlayGames
{
    class LocalUser : ILocalUser
    {
        public bool authenticated { get; set; }
        public void Authenticate(Action<bool> callback) { authenticated = true; callback?.Invoke(true); }
    }

    class SavedGameMetadata : ISavedGameMetadata
    {
        public bool IsOpen { get; set; }
        public string Filename { get; set; }
    }

    class FileSavedGameClient : ISavedGameClient
    {
        static string PathOf(string filename)
        {
            string dir = Path.Combine(Application.persistentDataPath, "CloudSaves");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, filename + ".bin");
        }
        public void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy strategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
        {
            // Every call here answers before it returns. The plugin calls back later, when the
            // request completes.
            if (!PlayGamesPlatform.Instance.localUser.authenticated) { callback(SavedGameRequestStatus.AuthenticationError, null); return; }
            callback(SavedGameRequestStatus.Success, new SavedGameMetadata { IsOpen = true, Filename = filename });
        }
        public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate update, byte[] data, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
        {
            if (metadata == null || !metadata.IsOpen) { callback(SavedGameRequestStatus.BadInputError, metadata); return; }
            File.WriteAllBytes(PathOf(metadata.Filename), data);
            callback(SavedGameRequestStatus.Success, metadata);
        }
        public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> callback)
        {
            if (metadata == null || !metadata.IsOpen) { callback(SavedGameRequestStatus.BadInputError, null); return; }
            string p = PathOf(metadata.Filename);
            callback(SavedGameRequestStatus.Success, File.Exists(p) ? File.ReadAllBytes(p) : new byte[0]);
        }
    }

    public class PlayGamesPlatform : ISocialPlatform
    {
        static PlayGamesPlatform instance;
        public static bool DebugLogEnabled;
        public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }
        readonly LocalUser user = new LocalUser();
        /// <summary>What was reported: "achievement ID progress", "increment ID steps", "score BOARD value".</summary>
        public readonly List<string> Reported = new List<string>();
        public ILocalUser localUser { get { return user; } }
        public ISavedGameClient SavedGame { get; } = new FileSavedGameClient();

        public static void InitializeInstance(PlayGamesClientConfiguration config) { }
        public static PlayGamesPlatform Activate() { Social.Active = Instance; return Instance; }
        public void SignOut() { user.authenticated = false; Debug.Log("PlayGames: signed out"); }

        void Report(string line, Action<bool> callback)
        {
            Reported.Add(line);
            Debug.Log("PlayGames: " + line);
            callback?.Invoke(user.authenticated);
        }
        public void ReportProgress(string id, double progress, Action<bool> callback) { Report("achievement " + id + " " + progress, callback); }
        public void IncrementAchievement(string id, int steps, Action<bool> callback) { Report("increment " + id + " " + steps, callback); }
        public void ReportScore(long score, string board, Action<bool> callback) { Report("score " + board + " " + score, callback); }
        public void ShowAchievementsUI() { Debug.Log("PlayGames: achievements shown"); }
        public void ShowLeaderboardUI() { Debug.Log("PlayGames: leaderboard shown"); }
        public void ShowLeaderboardUI(string id) { Debug.Log("PlayGames: leaderboard " + id + " shown"); }
    }
}
