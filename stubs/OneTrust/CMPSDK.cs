// Replacement for OneTrust's CMPSDK: banner and preference-centre data read from data/onetrust.json, consent per category saved on disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OneTrust
{
    public class CMPSDK
    {
        private const string AlwaysActive = "always active";

        private readonly object gate = new object();
        private readonly string consentPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "OneTrust", "consent.json");
        private readonly Dictionary<string, int> pending = new Dictionary<string, int>();
        private Dictionary<string, int> saved;

        public static CMPSDK sharedInstance { get; } = new CMPSDK();

        public event EventHandler<OneTrustEventArgs> OneTrustEventsSubscription;

        public JObject dataForBanner { get; private set; }

        public JObject dataForPreferenceCenter { get; private set; }

        private IEnumerable<JToken> Groups => dataForPreferenceCenter?["Groups"] ?? Enumerable.Empty<JToken>();

        /// <summary>Loads the texts of the language asked for (or of the data file's default one) and the consent saved earlier.</summary>
        public void initOTSDKData(string storageLocation, string domainIdentifier, string languageCode, string version, Action<OTCallbackPayload> callback)
        {
            try
            {
                var data = JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(CMPSDK).Assembly.Location), "data", "onetrust.json")));
                var language = (languageCode ?? "").Split('-')[0].ToLowerInvariant();
                var texts = data["languages"][language] ?? data["languages"][(string)data["defaultLanguage"]];
                lock (gate)
                {
                    dataForBanner = (JObject)texts["banner"];
                    dataForPreferenceCenter = (JObject)texts["preferenceCenter"];
                    saved = File.Exists(consentPath) ? JsonConvert.DeserializeObject<Dictionary<string, int>>(File.ReadAllText(consentPath)) : null;
                    pending.Clear();
                }
            }
            catch (Exception e)
            {
                Raise(OneTrustEvent.EventNamesEnum.EVENT_CMP_EXCEPTION, new JObject { ["message"] = e.Message }, e);
                callback(new OTCallbackPayload { hasException = true, exception = e });
                return;
            }
            Raise(OneTrustEvent.EventNamesEnum.EVENT_CMP_CONSENT_RETRIEVED, new JObject { ["consentProfile"] = getSavedConsentProfile() });
            callback(new OTCallbackPayload { shouldShowBanner = saved == null });
        }

        /// <summary>Each category with its consent text: "always active", "active" or "inactive".</summary>
        public JToken getSavedConsentProfile()
        {
            lock (gate)
            {
                if (dataForPreferenceCenter == null)
                    return null;
                return new JArray(Groups.Select(g => new JObject
                {
                    ["CustomGroupId"] = g["CustomGroupId"],
                    ["Consent"] = (string)g["Status"] == AlwaysActive ? AlwaysActive : Status(g) == 1 ? "active" : "inactive"
                }));
            }
        }

        /// <summary>1 given, 0 refused, -1 for a category the data does not have.</summary>
        public int getConsentStatusForCategory(string categoryId)
        {
            lock (gate)
            {
                var group = Find(categoryId);
                return group == null ? -1 : Status(group);
            }
        }

        /// <summary>Stages a choice; saveChanges stores it.</summary>
        public void updateConsentValueForCategory(string categoryId, bool value)
        {
            lock (gate)
            {
                var group = Find(categoryId);
                if (group != null && (string)group["Status"] != AlwaysActive)
                    pending[categoryId] = value ? 1 : 0;
            }
        }

        public void saveChanges() => Save(g => pending.TryGetValue((string)g["CustomGroupId"], out var value) ? value : Status(g));

        public void bannerAccept() => Save(g => 1, OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_ALLOWED_ALL);

        public void bannerRejectAll() => Save(g => (string)g["Status"] == AlwaysActive ? 1 : 0, OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_REJECTED_ALL);

        private JToken Find(string categoryId) => Groups.FirstOrDefault(g => (string)g["CustomGroupId"] == categoryId);

        private int Status(JToken group)
        {
            if ((string)group["Status"] == AlwaysActive)
                return 1;
            if (saved != null && saved.TryGetValue((string)group["CustomGroupId"], out var value))
                return value;
            return (string)group["Status"] == "active" ? 1 : 0;
        }

        private void Save(Func<JToken, int> choice, OneTrustEvent.EventNamesEnum? decision = null)
        {
            lock (gate)
            {
                saved = Groups.ToDictionary(g => (string)g["CustomGroupId"], choice);
                pending.Clear();
                Directory.CreateDirectory(Path.GetDirectoryName(consentPath));
                File.WriteAllText(consentPath, JsonConvert.SerializeObject(saved));
            }
            if (decision != null)
                Raise(decision.Value, new JObject());
            Raise(OneTrustEvent.EventNamesEnum.EVENT_CMP_CONSENT_SAVED, new JObject { ["consentProfile"] = getSavedConsentProfile() });
        }

        private void Raise(OneTrustEvent.EventNamesEnum name, JObject propertyBag, Exception exception = null)
            => OneTrustEventsSubscription?.Invoke(this, new OneTrustEventArgs { eventName = name, eventPropertybag = propertyBag, exception = exception });
    }

    public class OTCallbackPayload
    {
        public bool hasException { get; set; }
        public Exception exception { get; set; }
        public bool shouldShowBanner { get; set; }
    }
}
