using CA = SelbeDor.SelbeDor;

namespace SelbeDor.SelbeDor {

    /// <summary>
    /// Base type of an event category. CategoryName is the name of the class T, and each closed
    /// type carries its own copy, so AnalyticsCategory&lt;Offers&gt; gives "Offers".
    /// </summary>
    public class AnalyticsCategory<T>
    {

        public static readonly string CategoryName = typeof(T).Name;

    }

    /// <summary>
    /// Base type of an event action. ActionName is the name of the class T, for example
    /// "VideoGift" for AnalyticsAction&lt;VideoGift&gt;.
    /// </summary>
    public class AnalyticsAction<T>
    {

        public static readonly string ActionName = typeof(T).Name;

    }

    /// <summary>
    /// Base type of a label whose text is its class name. Labels nested under different actions,
    /// such as VideoGift.Collected and FreeGift.Collected, are distinct types T with their own
    /// LabelName.
    /// </summary>
    public class AnalyticsLabel<T>
    {

        public static readonly string LabelName = typeof(T).Name;

        /// <summary>
        /// The base label logger, the first sink of every label: it writes the category, the
        /// action and this type's LabelName in the format of AnalyticsLabelCustom.
        /// </summary>
        public static void LogEvent(string category, string action)
        {
            CA.AnalyticsLabelCustom.LogEvent(category, action, LabelName);
        }

    }

    /// <summary>
    /// Base type of a label whose text the caller supplies.
    /// </summary>
    public class AnalyticsLabelCustom
    {

        /// <summary>
        /// Writes one line to standard output with the category, the action and the label. A null
        /// label shows as empty.
        /// </summary>
        public static void LogEvent(string category, string action, string label)
        {
            System.Console.WriteLine($"Analytics: {category} / {action} / {label}");
        }

    }
}
