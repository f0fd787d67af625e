using CA = SelbeDor.SelbeDor;

namespace SelbeDor.Tests {

    /// <summary>
    /// One test per job in JOBS.md, through the label classes as game code calls them, reading the
    /// sinks from standard output. All tests stay in this one class, so xunit runs them one at a
    /// time and they never share Console or the static MicroAnalytics queue at once.
    /// </summary>
    public class AnalyticsTests
    {

        private static string[] Run(System.Action log)
        {
            SelbeDor.MicroAnalytics.MicroAnalytics.PushAllEvents();
            var previous = System.Console.Out;
            var output = new System.IO.StringWriter();
            System.Console.SetOut(output);
            try
            {
                log();
            }
            finally
            {
                System.Console.SetOut(previous);
            }
            return output.ToString().Split(System.Environment.NewLine, System.StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Logs one label, pushes the queue and expects the base logger, GameAnalytics and then the
        /// pushed MicroAnalytics line, all named category/action/label.
        /// </summary>
        private static void AssertAllSinks(string category, string action, string label, System.Action log)
        {
            var expected = new[] { $"Analytics: {category} / {action} / {label}", $"GameAnalytics: {category}:{action}:{label}", $"MicroAnalytics: {category} / {action} / {label}" };
            Xunit.Assert.Equal(expected, Run(() => { log(); SelbeDor.MicroAnalytics.MicroAnalytics.PushAllEvents(); }));
        }

        [Xunit.Fact]
        public void OfferLabelsReachAllThreeSinksUnderTheirOwnAction()
        {
            AssertAllSinks("Offers", "VideoGift", "Displayed", Offers.VideoGift.Displayed.LogEvent);
            AssertAllSinks("Offers", "VideoGift", "Skipped", Offers.VideoGift.Skipped.LogEvent);
            AssertAllSinks("Offers", "VideoGift", "Collected", Offers.VideoGift.Collected.LogEvent);
            AssertAllSinks("Offers", "FreeGift", "Collected", Offers.FreeGift.Collected.LogEvent);
            AssertAllSinks("Offers", "Continue", "Displayed", Offers.Continue.Displayed.LogEvent);
            AssertAllSinks("Offers", "Continue", "Skipped", Offers.Continue.Skipped.LogEvent);
            AssertAllSinks("Offers", "Continue", "Collected", Offers.Continue.Collected.LogEvent);
            AssertAllSinks("Offers", "ActivateCheckpointInStore", "Collected", Offers.ActivateCheckpointInStore.Collected.LogEvent);
            AssertAllSinks("Offers", "ActivateCheckpointInOffers", "Displayed", Offers.ActivateCheckpointInOffers.Displayed.LogEvent);
            AssertAllSinks("Offers", "ActivateCheckpointInOffers", "Skipped", Offers.ActivateCheckpointInOffers.Skipped.LogEvent);
            AssertAllSinks("Offers", "ActivateCheckpointInOffers", "Collected", Offers.ActivateCheckpointInOffers.Collected.LogEvent);
        }

        /// <summary>
        /// UserID reaches the base logger and GameAnalytics (empty last segment for null) and
        /// queues nothing; no consent label reaches GameAnalytics; EulaShown flushes at once,
        /// Accepted waits in the queue until WithdrawConsent pushes both, oldest first.
        /// </summary>
        [Xunit.Fact]
        public void ConsentLabelsReachOnlyTheirOwnSinks()
        {
            var lines = Run(() =>
            {
                Other.GDPR.UserID.LogEvent("abc");
                Other.GDPR.UserID.LogEvent(null);
                Other.GDPR.GDPREulaShown.LogEvent();
                Other.GDPR.GDPRAccepted.LogEvent();
                Other.GDPR.GDPRWithdrawConsent.LogEvent();
            });
            var expected = new[]
            {
                "Analytics: Other / GDPR / abc",
                "GameAnalytics: Other:GDPR:abc",
                "Analytics: Other / GDPR / ",
                "GameAnalytics: Other:GDPR:",
                "Analytics: Other / GDPR / GDPREulaShown",
                "MicroAnalytics: Other / GDPR / GDPREulaShown",
                "Analytics: Other / GDPR / GDPRAccepted",
                "Analytics: Other / GDPR / GDPRWithdrawConsent",
                "MicroAnalytics: Other / GDPR / GDPRAccepted",
                "MicroAnalytics: Other / GDPR / GDPRWithdrawConsent",
            };
            Xunit.Assert.Equal(expected, lines);
        }

        [Xunit.Fact]
        public void PlatformLabelsReachAllThreeSinks()
        {
            AssertAllSinks("Other", "Platform", "Mobile", Other.Platform.Mobile.LogEvent);
            AssertAllSinks("Other", "Platform", "TV", Other.Platform.TV.LogEvent);
        }

        [Xunit.Fact]
        public void InstalledGameLabelsReachAllThreeSinks()
        {
            AssertAllSinks("Other", "InstalledAppsReporter", "FTL2", Other.InstalledAppsReporter.FTL2.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "GeometryRace", Other.InstalledAppsReporter.GeometryRace.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "JumpBuddies", Other.InstalledAppsReporter.JumpBuddies.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "SheepFrenzy2", Other.InstalledAppsReporter.SheepFrenzy2.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "SplashyDots", Other.InstalledAppsReporter.SplashyDots.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "BubblegumHero", Other.InstalledAppsReporter.BubblegumHero.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "MascotDunks", Other.InstalledAppsReporter.MascotDunks.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "MyPixels", Other.InstalledAppsReporter.MyPixels.LogEvent);
            AssertAllSinks("Other", "InstalledAppsReporter", "None", Other.InstalledAppsReporter.None.LogEvent);
        }

        [Xunit.Fact]
        public void CustomMetricAndDimensionLabelsReachAllThreeSinks()
        {
            AssertAllSinks("Other", "CustomMetrics", "ContainerVersion", Other.CustomMetrics.ContainerVersion.LogEvent);
            AssertAllSinks("Other", "CustomDimensions", "ExperimentKey", Other.CustomDimensions.ExperimentKey.LogEvent);
        }

        /// <summary>
        /// LogEvent sends nothing; a push sends every queued event oldest first and empties the
        /// queue, so a second push sends nothing.
        /// </summary>
        [Xunit.Fact]
        public void MicroAnalyticsQueuesUntilPushed()
        {
            var lines = Run(() =>
            {
                SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent("C", "A", "first", null);
                SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent("C", "A", "second", "7");
                System.Console.WriteLine("queued");
                SelbeDor.MicroAnalytics.MicroAnalytics.PushAllEvents();
                SelbeDor.MicroAnalytics.MicroAnalytics.PushAllEvents();
            });
            Xunit.Assert.Equal(new[] { "queued", "MicroAnalytics: C / A / first", "MicroAnalytics: C / A / second = 7" }, lines);
        }

        /// <summary>
        /// The generic label logs its own class name; the custom label logs the caller's text, a
        /// null showing as empty.
        /// </summary>
        [Xunit.Fact]
        public void BaseLabelLoggerWritesCategoryActionAndLabel()
        {
            var lines = Run(() =>
            {
                CA.AnalyticsLabel<Offers.FreeGift.Collected>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<Offers.Continue>.ActionName);
                CA.AnalyticsLabelCustom.LogEvent("C", "A", null);
            });
            Xunit.Assert.Equal(new[] { "Analytics: Other / Continue / Collected", "Analytics: C / A / " }, lines);
        }

    }
}
