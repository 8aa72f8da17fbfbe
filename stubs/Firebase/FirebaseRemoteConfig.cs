// Replacement for Firebase Remote Config over data/remote_config.json (a value may be a string, number, boolean or JSON
// object, read back as text). Pointing the app at this machine: for a two-letter country key, each AvailableLanguages
// baseUrl is served as "{QUATAZA_SERVER}/{country}/{language}" (QUATAZA_SERVER defaults to http://127.0.0.1:5080).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Firebase.RemoteConfig
{
    public class FirebaseRemoteConfig : Java.Lang.Object
    {
        private static readonly string[] TrueValues = { "1", "true", "t", "yes", "y", "on" };
        private static readonly Lazy<FirebaseRemoteConfig> instance = new Lazy<FirebaseRemoteConfig>(() => new FirebaseRemoteConfig());

        private JObject fetched;
        private DateTime fetchedAt;
        private JObject active = new JObject();

        public static FirebaseRemoteConfig Instance => instance.Value;

        /// <summary>
        /// Reads the data file unless the last fetch is younger than cacheExpirationSeconds.
        /// </summary>
        public Task FetchAsync(long cacheExpirationSeconds)
        {
            if (fetched == null || DateTime.UtcNow - fetchedAt > TimeSpan.FromSeconds(cacheExpirationSeconds))
            {
                fetched = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "remote_config.json")));
                fetchedAt = DateTime.UtcNow;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Makes the fetched values the ones the getters answer; false when there was nothing new.
        /// </summary>
        public bool ActivateFetched()
        {
            if (fetched == null || ReferenceEquals(fetched, active))
                return false;
            active = fetched;
            return true;
        }

        public ICollection<string> GetKeysByPrefix(string prefix)
            => active.Properties().Select(p => p.Name).Where(k => string.IsNullOrEmpty(prefix) || k.StartsWith(prefix, StringComparison.Ordinal)).ToList();

        public string GetString(string key)
        {
            var value = key == null ? null : active[key]?.DeepClone();
            if (value is JValue plain)
                return plain.Type == JTokenType.Boolean ? ((bool)plain ? "true" : "false") : (string)plain ?? string.Empty;
            if (key.Length == 2 && value is JObject country && country["availableLanguages"] is JArray languages)
            {
                var server = Environment.GetEnvironmentVariable("QUATAZA_SERVER") ?? "http://127.0.0.1:5080";
                foreach (var language in languages.Children<JObject>())
                    language["baseUrl"] = $"{server.TrimEnd('/')}/{key}/{language["language"]}";
            }
            return value?.ToString(Formatting.None) ?? string.Empty;
        }

        public bool GetBoolean(string key) => TrueValues.Contains(GetString(key).ToLowerInvariant());

        public long GetLong(string key) => long.TryParse(GetString(key), out var value) ? value : 0;
    }
}
