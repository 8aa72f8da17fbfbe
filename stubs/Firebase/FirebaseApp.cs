// Replacement for Firebase's FirebaseApp: the default app, made by InitializeApp and asked for by name.
using System;
using System.Collections.Concurrent;
using Android.Content;

namespace Firebase
{
    public class FirebaseApp : Java.Lang.Object
    {
        public const string DefaultAppName = "[DEFAULT]";

        private static readonly ConcurrentDictionary<string, FirebaseApp> Apps = new ConcurrentDictionary<string, FirebaseApp>();

        private FirebaseApp(Context context)
        {
            Options = new FirebaseOptions { ApplicationId = $"1:000000000000:android:{context?.PackageName ?? "quataza"}" };
        }

        public FirebaseOptions Options { get; }

        public static FirebaseApp InitializeApp(Context context) => Apps.GetOrAdd(DefaultAppName, _ => new FirebaseApp(context));

        /// <summary>
        /// Like Firebase, an app that was never initialized is an error.
        /// </summary>
        public static FirebaseApp GetInstance(string name)
            => Apps.TryGetValue(name, out var app) ? app : throw new InvalidOperationException($"FirebaseApp with name {name} doesn't exist.");
    }

    public class FirebaseOptions : Java.Lang.Object
    {
        public string ApplicationId { get; internal set; }
    }
}
