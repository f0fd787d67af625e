/*
 * Defines the Offers analytics tree as nested types. The outer class is the category, each class
 * nested in it is an action, and each class nested in an action is a label whose static LogEvent
 * reports that one category/action/label triple. Each such LogEvent sends the same event to three
 * sinks in a fixed order. First the base label's LogEvent gets the category and action names. Then
 * MicroAnalytics.LogEvent gets all three names and a null fourth argument. Last, a GameAnalytics
 * design event gets an id that joins the three names with colons. No state is kept here, since
 * every name is a static member read from a generic base.
 */
using CA = SelbeDor.SelbeDor;

namespace SelbeDor {

    /// <summary>
    /// Offers passes itself as the generic argument, so AnalyticsCategory&lt;Offers&gt; is a closed
    /// type of its own. Its static CategoryName is therefore separate from that of any other
    /// category built the same way, such as Other.
    /// </summary>
    public class Offers : CA.AnalyticsCategory<Offers>
    {

        /// <summary>
        /// Action with three labels, Displayed, Skipped and Collected. Each label is a separate
        /// type whose LogEvent ties the event to VideoGift in every one of its three calls.
        /// </summary>
        public class VideoGift : CA.AnalyticsAction<VideoGift>
        {

            /// <summary>
            /// Inside this class the simple name Displayed binds to this nested type. So
            /// Displayed.LabelName and CA.AnalyticsLabel&lt;Displayed&gt;.LabelName read the same
            /// inherited static. Continue.Displayed and ActivateCheckpointInOffers.Displayed are
            /// different types with their own closed bases.
            /// </summary>
            public class Displayed : CA.AnalyticsLabel<Displayed>
            {

                /// <summary>
                /// Takes no arguments because the category, action and label are all fixed by where
                /// the class sits. To log a different triple, call a different label's LogEvent.
                /// </summary>
                public static void LogEvent()
                {
                    // No label name is passed here. This call goes through
                    // AnalyticsLabel<Displayed>, the closed base of this label, with only the
                    // category and action names.
                    CA.AnalyticsLabel<Displayed>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<VideoGift>.ActionName);
					// The MicroAnalytics sink gets the label name explicitly, unlike the base call
					// above. Its fourth argument is null for every label in this file.
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<VideoGift>.ActionName, Displayed.LabelName, null);
					// The design event id is the three names joined by colons, so names X, Y and Z
					// give X:Y:Z. Interpolation adds no escaping, so a colon inside any name adds
					// a segment.
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<VideoGift>.ActionName}:{CA.AnalyticsLabel<Displayed>.LabelName}");

				}

            }

            /// <summary>
            /// Same three-call sequence as Displayed, differing only in the closed label type. The
            /// two events share category and action and are told apart by the label alone.
            /// </summary>
            public class Skipped : CA.AnalyticsLabel<Skipped>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<Skipped>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<VideoGift>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<VideoGift>.ActionName, Skipped.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<VideoGift>.ActionName}:{CA.AnalyticsLabel<Skipped>.LabelName}");
				}

            }

            /// <summary>
            /// Closes the VideoGift set. Its base is AnalyticsLabel&lt;VideoGift.Collected&gt;, a
            /// different closed type from the other Collected labels in this file.
            /// </summary>
            public class Collected : CA.AnalyticsLabel<Collected>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<Collected>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<VideoGift>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<VideoGift>.ActionName, Collected.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<VideoGift>.ActionName}:{CA.AnalyticsLabel<Collected>.LabelName}");
				}

            }

        }

        /// <summary>
        /// Action for free gifts. It defines only a Collected label, because this offer has no
        /// displayed or skipped step.
        /// </summary>
        public class FreeGift : CA.AnalyticsAction<FreeGift>
        {

            /// <summary>
            /// FreeGift.Collected is a different type from VideoGift.Collected, so their closed
            /// AnalyticsLabel bases keep separate statics even though the simple names match.
            /// </summary>
            public class Collected : CA.AnalyticsLabel<Collected>
            {

                public static void LogEvent()
                {
                    // Reads FreeGift's ActionName. If a label is copied into another action, the
                    // action type must change in all three calls. Otherwise the sinks file the
                    // event under different actions.
                    CA.AnalyticsLabel<Collected>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<FreeGift>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<FreeGift>.ActionName, Collected.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<FreeGift>.ActionName}:{CA.AnalyticsLabel<Collected>.LabelName}");
				}

            }

        }

        /// <summary>
        /// Mirrors VideoGift with the same three labels. Only the action type argument differs in
        /// every call.
        /// </summary>
        public class Continue : CA.AnalyticsAction<Continue>
        {

            public class Displayed : CA.AnalyticsLabel<Displayed>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<Displayed>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<Continue>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<Continue>.ActionName, Displayed.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<Continue>.ActionName}:{CA.AnalyticsLabel<Displayed>.LabelName}");
				}

            }

            public class Skipped : CA.AnalyticsLabel<Skipped>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<Skipped>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<Continue>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<Continue>.ActionName, Skipped.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<Continue>.ActionName}:{CA.AnalyticsLabel<Skipped>.LabelName}");
				}

            }

            public class Collected : CA.AnalyticsLabel<Collected>
            {

                public static void LogEvent()
                {
                    CA.AnalyticsLabel<Collected>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<Continue>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<Continue>.ActionName, Collected.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<Continue>.ActionName}:{CA.AnalyticsLabel<Collected>.LabelName}");
				}

            }

        }

		/// <summary>
		/// Has only a Collected label, while ActivateCheckpointInOffers also has Displayed and
		/// Skipped.
		/// </summary>
		public class ActivateCheckpointInStore : CA.AnalyticsAction<ActivateCheckpointInStore>
		{

			/// <summary>
			/// Here Collected resolves to ActivateCheckpointInStore.Collected, the nearest
			/// enclosing declaration, not to any other Collected in Offers.
			/// </summary>
			public class Collected : CA.AnalyticsLabel<Collected>
			{

				public static void LogEvent()
				{
					CA.AnalyticsLabel<Collected>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInStore>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInStore>.ActionName, Collected.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<ActivateCheckpointInStore>.ActionName}:{CA.AnalyticsLabel<Collected>.LabelName}");
				}

			}

		}

		/// <summary>
		/// Same three labels as VideoGift and Continue. All nine calls name
		/// ActivateCheckpointInOffers as the action.
		/// </summary>
		public class ActivateCheckpointInOffers : CA.AnalyticsAction<ActivateCheckpointInOffers>
		{

			/// <summary>
			/// Binds Displayed to this nested type, so its statics are separate from the two other
			/// Displayed labels above.
			/// </summary>
			public class Displayed : CA.AnalyticsLabel<Displayed>
			{

				public static void LogEvent()
				{
					CA.AnalyticsLabel<Displayed>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName, Displayed.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName}:{CA.AnalyticsLabel<Displayed>.LabelName}");
				}

			}

			public class Skipped : CA.AnalyticsLabel<Skipped>
			{

				public static void LogEvent()
				{
					CA.AnalyticsLabel<Skipped>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName, Skipped.LabelName, null);
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName}:{CA.AnalyticsLabel<Skipped>.LabelName}");
				}

			}

			public class Collected : CA.AnalyticsLabel<Collected>
			{

				public static void LogEvent()
				{
					CA.AnalyticsLabel<Collected>.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName);
					SelbeDor.MicroAnalytics.MicroAnalytics.LogEvent(CA.AnalyticsCategory<Offers>.CategoryName, CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName, Collected.LabelName, null);
					// Last sink call in the Offers tree. It follows the same colon-joined id rule,
					// with no value segment beyond the three names.
					GameAnalyticsSDK.GameAnalytics.NewDesignEvent($"{CA.AnalyticsCategory<Offers>.CategoryName}:{CA.AnalyticsAction<ActivateCheckpointInOffers>.ActionName}:{CA.AnalyticsLabel<Collected>.LabelName}");
				}

			}

		}

	}
}
