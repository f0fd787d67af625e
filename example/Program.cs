namespace SelbeDor.Example {

    /// <summary>
    /// Plays the game's part: it logs labels of each category, so that the lines of the three sinks
    /// show in the order the library sends them. The MicroAnalytics lines wait in the queue until
    /// the consent withdrawal pushes it.
    /// </summary>
    public static class Program
    {

        public static void Main()
        {
            Offers.VideoGift.Displayed.LogEvent();
            Offers.FreeGift.Collected.LogEvent();
            Other.Platform.Mobile.LogEvent();
            Other.InstalledAppsReporter.SplashyDots.LogEvent();
            Other.GDPR.UserID.LogEvent("player-42");
            Other.GDPR.GDPRAccepted.LogEvent();
            Other.GDPR.GDPRWithdrawConsent.LogEvent();
        }

    }
}
