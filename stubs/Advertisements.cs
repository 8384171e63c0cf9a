// Stand-in for the Unity Ads plugin (UnityEngine.Advertisements): supported, initialises and is
// ready, and shows nothing: Show calls back Finished once initialised, Failed before.
namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }
    public class ShowOptions { public System.Action<ShowResult> resultCallback; }
    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }
        public static bool isInitialized { get; private set; }
        public static void Initialize(string gameId, bool testMode) { isInitialized = true; }
        public static bool IsReady() { return isInitialized; }
        public static bool IsReady(string placementId) { return isInitialized; }
        public static void Show() { }
        public static void Show(string placementId, ShowOptions options) { options.resultCallback(isInitialized ? ShowResult.Finished : ShowResult.Failed); }
    }
}
