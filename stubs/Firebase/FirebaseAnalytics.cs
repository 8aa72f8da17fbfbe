// Replacement for Firebase Analytics: events and user properties are kept in memory and written to the console, while
// collection is enabled.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;

namespace Firebase.Analytics
{
    public class FirebaseAnalytics : Java.Lang.Object
    {
        private static readonly FirebaseAnalytics instance = new FirebaseAnalytics();
        private bool collectionEnabled = true;

        public static FirebaseAnalytics GetInstance(Context context) => instance;

        public List<string> LoggedEvents { get; } = new List<string>();

        public Dictionary<string, string> UserProperties { get; } = new Dictionary<string, string>();

        public void LogEvent(string name, Bundle parameters)
        {
            if (!collectionEnabled)
                return;
            var line = $"{name} {{{string.Join(", ", parameters?.KeySet().Select(k => $"{k}={parameters.GetString(k)}") ?? Enumerable.Empty<string>())}}}";
            lock (LoggedEvents)
                LoggedEvents.Add(line);
            System.Console.WriteLine("[Analytics] " + line);
        }

        public void SetUserProperty(string name, string value)
        {
            lock (UserProperties)
                UserProperties[name] = value;
        }

        public void SetAnalyticsCollectionEnabled(bool enabled) => collectionEnabled = enabled;
    }
}
