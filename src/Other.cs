/*
 * Defines the Other analytics category as nested types, with actions for GDPR, platform, installed
 * apps, custom metrics and custom dimensions. Each label is a nested class with a static LogEvent.
 * Most labels use one three-call sequence: the base label LogEvent with category and action, then
 * MicroAnalytics.LogEvent with the three names and null, then a GameAnalytics design event named
 * category:action:label. The GDPR labels differ. UserID logs a caller-supplied value through
 * AnalyticsLabelCustom and GameAnalytics only. The EULA-shown and withdraw-consent labels skip
 * GameAnalytics and end with MicroAnalytics.PushAllEvents. The accepted label skips GameAnalytics
 * and does not push. No state is held, since every name is a static member of a generic base.
 */
using CA = SelbeDor.SelbeDor;

namespace SelbeDor {

    /// <summary>
    /// AnalyticsCategory&lt;Other&gt; is a closed type distinct from
    /// AnalyticsCategory&lt;Offers&gt;, so its CategoryName is separate. Labels here must read the
    /// category through Other.
    /// </summary>
    public class Other : CA.AnalyticsCategory<Other>
    {

        /// <summary>
        /// The labels under this action do not share one logging sequence. Check which sinks a
        /// label calls before copying it as a template for a new one.
        /// </summary>
        public class GDPR : CA.AnalyticsAction<GDPR>
        {

            /// <summary>
            /// Derives from the non-generic AnalyticsLabelCustom, so it has no fixed LabelName. The
            /// text in the label position comes from the value passed to LogEvent.
            /// </summary>
            public class UserID : CA.AnalyticsLabelCustom
            {

                public static void LogEvent( string value )
                {
					// Sends the category, the action and the caller's value to the custom base.
					// This label makes no MicroAnalytics call.
					CA.AnalyticsLabelCustom.LogEvent( CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<GDPR>.ActionName, value );
                    // The value becomes the third segment of the design event id as it is, so
                    // value v gives X:Y:v. A null value interpolates as empty, giving an id that
                    // ends in a colon. A value containing colons adds segments.
                    GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<GDPR>.ActionName}:{value}");
				}

            }

            /// <summary>
            /// Logs to the base label and to MicroAnalytics but sends no GameAnalytics design
            /// event.
            /// </summary>
            public class GDPREulaShown : CA.AnalyticsLabel<GDPREulaShown>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<GDPREulaShown>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<GDPR>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<GDPR>.ActionName, GDPREulaShown.LabelName, null);
					// PushAllEvents runs after the MicroAnalytics.LogEvent call above, so this
					// label is already logged when the push runs. Keep that order if the push
					// should follow this event.
					SelbeDor.MicroAnalytics.MicroAnalytics.PushAllEvents();
				}

            }

            /// <summary>
            /// Logs to the base label and to MicroAnalytics only. Unlike the EULA-shown and
            /// withdraw-consent labels, it does not call PushAllEvents, so nothing in this method
            /// pushes its event right away.
            /// </summary>
            public class GDPRAccepted : CA.AnalyticsLabel<GDPRAccepted>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<GDPRAccepted>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<GDPR>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<GDPR>.ActionName, GDPRAccepted.LabelName, null);
				}

            }

            public class GDPRWithdrawConsent : CA.AnalyticsLabel<GDPRWithdrawConsent>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<GDPRWithdrawConsent>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<GDPR>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<GDPR>.ActionName, GDPRWithdrawConsent.LabelName, null);
					// Same order as GDPREulaShown: the event is logged to MicroAnalytics first,
					// then PushAllEvents is called. No GameAnalytics design event is sent.
					SelbeDor.MicroAnalytics.MicroAnalytics.PushAllEvents();
				}

            }

        }

        /// <summary>
        /// Two labels, Mobile and TV. Nothing here chooses between them, so the caller decides
        /// which LogEvent runs, and calling both logs both.
        /// </summary>
        public class Platform : CA.AnalyticsAction<Platform>
        {

            /// <summary>
            /// Uses the standard three-call sequence. Mobile.LabelName and
            /// CA.AnalyticsLabel&lt;Mobile&gt;.LabelName name the same inherited static.
            /// </summary>
            public class Mobile : CA.AnalyticsLabel<Mobile>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<Mobile>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<Platform>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<Platform>.ActionName, Mobile.LabelName, null);
                    GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<Platform>.ActionName}:{CA.AnalyticsLabel<Mobile>.LabelName}");
				}

            }

            /// <summary>
            /// Same sequence as Mobile, differing only in the closed label type used for the base
            /// call and the label name.
            /// </summary>
            public class TV : CA.AnalyticsLabel<TV>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<TV>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<Platform>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<Platform>.ActionName, TV.LabelName, null);
                    GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<Platform>.ActionName}:{CA.AnalyticsLabel<TV>.LabelName}");
                }

            }

        }

        /// <summary>
        /// Action with one label per listed game plus None. Each label takes no argument and logs
        /// through the standard three-call sequence, so reporting several apps means calling
        /// several LogEvent methods, one per label.
        /// </summary>
        public class InstalledAppsReporter : CA.AnalyticsAction<InstalledAppsReporter>
        {

            /// <summary>
            /// Each game label is its own closed AnalyticsLabel type. Adding a game means adding a
            /// nested class like this one, with its own type in all three calls.
            /// </summary>
            public class FTL2 : CA.AnalyticsLabel<FTL2>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<FTL2>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, FTL2.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<FTL2>.LabelName}");
				}

            }

            public class GeometryRace : CA.AnalyticsLabel<GeometryRace>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<GeometryRace>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, GeometryRace.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<GeometryRace>.LabelName}");
				}

            }

            public class JumpBuddies : CA.AnalyticsLabel<JumpBuddies>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<JumpBuddies>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, JumpBuddies.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<JumpBuddies>.LabelName}");
				}

            }

            public class SheepFrenzy2 : CA.AnalyticsLabel<SheepFrenzy2>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<SheepFrenzy2>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, SheepFrenzy2.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<SheepFrenzy2>.LabelName}");
				}

            }

            public class SplashyDots : CA.AnalyticsLabel<SplashyDots>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<SplashyDots>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, SplashyDots.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<SplashyDots>.LabelName}");
				}

            }

            public class BubblegumHero : CA.AnalyticsLabel<BubblegumHero>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<BubblegumHero>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, BubblegumHero.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<BubblegumHero>.LabelName}");
				}

            }

            public class MascotDunks : CA.AnalyticsLabel<MascotDunks>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<MascotDunks>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, MascotDunks.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<MascotDunks>.LabelName}");
				}

            }

            public class MyPixels : CA.AnalyticsLabel<MyPixels>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<MyPixels>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, MyPixels.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<MyPixels>.LabelName}");
				}

            }

            /// <summary>
            /// Label for when none of the listed games is reported. It is an ordinary label type,
            /// and nothing here prevents it from being logged alongside the game labels.
            /// </summary>
            public class None : CA.AnalyticsLabel<None>
            {

                /// <summary>
                /// Same three calls as the game labels. A None event differs from them only by its
                /// label name, so any rule about when it is logged must live with the caller.
                /// </summary>
                public static void LogEvent()
                {
                    CA.AnalyticsLabel<None>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<InstalledAppsReporter>.ActionName, None.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<InstalledAppsReporter>.ActionName}:{CA.AnalyticsLabel<None>.LabelName}");
				}

            }

        }

        /// <summary>
        /// Action with a single label. ContainerVersion's LogEvent takes no value, so it passes no
        /// version text of its own, and the MicroAnalytics fourth argument is null here too.
        /// </summary>
        public class CustomMetrics : CA.AnalyticsAction<CustomMetrics>
        {

            public class ContainerVersion : CA.AnalyticsLabel<ContainerVersion>
            {

                public static void LogEvent()
                {
                    // The base call gets only the category and the CustomMetrics action. The label
                    // comes through the closed type AnalyticsLabel<ContainerVersion>.
                    CA.AnalyticsLabel<ContainerVersion>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<CustomMetrics>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<CustomMetrics>.ActionName, ContainerVersion.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<CustomMetrics>.ActionName}:{CA.AnalyticsLabel<ContainerVersion>.LabelName}");
				}

            }

        }

        /// <summary>
        /// Same shape as CustomMetrics: one label, ExperimentKey. Its LogEvent takes no key value
        /// and passes null as the MicroAnalytics fourth argument.
        /// </summary>
        public class CustomDimensions : CA.AnalyticsAction<CustomDimensions>
        {

            public class ExperimentKey : CA.AnalyticsLabel<ExperimentKey>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<ExperimentKey>.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<CustomDimensions>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Other>.CategoryName, CA.AnalyticsAction<CustomDimensions>.ActionName, ExperimentKey.LabelName, null);
					// Last sink call in the Other tree. As elsewhere, the id is three names joined
					// by colons with no value segment, unlike GDPR.UserID, which puts the caller's
					// value there.
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Other>.CategoryName}:{CA.AnalyticsAction<CustomDimensions>.ActionName}:{CA.AnalyticsLabel<ExperimentKey>.LabelName}");
				}

            }

        }

    }
}
