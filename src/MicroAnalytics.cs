namespace SelbeDor.SelbeDor.MicroAnalytics {

    /// <summary>
    /// The MicroAnalytics queue, the second sink of most labels. LogEvent only queues an event;
    /// PushAllEvents sends every queued event, oldest first, and empties the queue. The analytics
    /// server can't be had here, so sending writes each event as one line to standard output.
    /// </summary>
    public static class MicroAnalytics
    {

        private static readonly System.Collections.Generic.Queue<string> Events = new System.Collections.Generic.Queue<string>();

        /// <summary>
        /// Queues one event and sends nothing. The value is null when the event carries none.
        /// </summary>
        public static void LogEvent(string category, string action, string label, string value)
        {
            Events.Enqueue(value == null ? $"{category} / {action} / {label}" : $"{category} / {action} / {label} = {value}");
        }

        public static void PushAllEvents()
        {
            while (Events.Count > 0)
            {
                System.Console.WriteLine($"MicroAnalytics: {Events.Dequeue()}");
            }
        }

    }
}
