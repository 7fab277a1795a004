// Stand-in for Unity Ads: no ad service is reached. Show says which placement it shows and answers
// with the viewer's answer that play/ sets (Failed until then).
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        private static string gameId;
        private static bool testMode;

        public static ShowResult viewerAnswer;

        public static bool isShowing { get; private set; }

        internal static void Reset()
        {
            gameId = null;
            testMode = false;
            viewerAnswer = ShowResult.Failed;
        }

        public static void Initialize(string gameId, bool testMode)
        {
            Advertisement.gameId = gameId;
            Advertisement.testMode = testMode;
        }

        public static bool IsReady(string placementId)
        {
            return gameId != null;
        }

        /// <summary>
        /// A null placement is the default one.
        /// </summary>
        public static void Show(string placementId, ShowOptions options)
        {
            isShowing = true;
            System.Console.WriteLine("Advertisement: showing " + (placementId ?? "the default placement") + " for game " + gameId + (testMode ? " in test mode" : ""));
            isShowing = false;
            options.resultCallback(viewerAnswer);
        }
    }
}
