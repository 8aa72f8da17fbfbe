// Replacement for Firebase Analytics: events and user properties are written to the console while collection is enabled.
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

        public void LogEvent(string name, Bundle parameters)
        {
            if (!collectionEnabled)
                return;
            // Unlike Firebase, which keeps numeric parameters, values are read with
            // Bundle.GetString, so a non-string value prints as empty.
            var line = $"{name} {{{string.Join(", ", parameters?.KeySet().Select(k => $"{k}={parameters.GetString(k)}") ?? Enumerable.Empty<string>())}}}";
            System.Console.WriteLine("[Analytics] " + line);
        }

        public void SetUserProperty(string name, string value)
        {
            if (collectionEnabled)
                System.Console.WriteLine($"[Analytics] user property {name}={value}");
        }

        public void SetAnalyticsCollectionEnabled(bool enabled) => collectionEnabled = enabled;
    }
}
