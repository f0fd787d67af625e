// Stand-in for the GameAnalytics SDK for Unity, which no registry here serves. It holds only the
// member that the labels call and writes each design event it receives to standard output.
namespace GameAnalyticsSDK {

    public static class GameAnalytics
    {

        public static void NewDesignEvent(string eventId)
        {
            System.Console.WriteLine($"GameAnalytics: {eventId}");
        }

    }
}
