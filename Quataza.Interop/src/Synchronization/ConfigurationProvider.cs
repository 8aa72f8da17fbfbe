/*
 * Base class for platform configuration providers. Subclasses supply Load and the raw bool, long
 * and string getters, and this class maps fixed remote keys onto typed properties. No property
 * caches its value, so each access reads its key again. String settings that may be missing fall
 * back to empty or null. CreateCountriesData lets a subclass turn a set of country keys into
 * CountryConfig objects.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Quataza.Models.Firebase;

namespace Quataza.Interop.Synchronization
{
    /// <summary>
    /// Answers the configuration from the remote configuration's keys, read through the platform's getters.
    /// Region lists are strings of upper-case codes, e.g. "FR,BE".
    /// </summary>
    public abstract class ConfigurationProvider : IConfigurationProvider
    {
        public abstract List<CountryConfig> CountriesData { get; }

        /// <summary>
        /// The JSON of the application country's configuration.
        /// </summary>
        public abstract string CountryData { get; }

        /// <summary>
        /// Only subclasses can set this flag, and nothing in this class changes it.
        /// </summary>
        public bool IsLoaded { get; protected set; }

        public abstract Task<bool> Load();

        protected abstract bool GetValueFromConfig(string key);

        protected abstract long GetLong(string key);

        protected abstract string GetString(string key);

        public bool IsHomeProductsActive => GetValueFromConfig("home_products_active");

        public bool IsHomeAssistanceActive => GetValueFromConfig("home_assistance_active");

        public bool IsHomeMyQuatazaActive => GetValueFromConfig("home_myquataza_active");

        public bool IsHomeScanActive => GetValueFromConfig("home_scan_active");

        public bool IsOnboardingSlide1Active => GetValueFromConfig("onboarding_slide1_active");

        public bool IsOnboardingSlide2Active => GetValueFromConfig("onboarding_slide2_active");

        public bool IsOnboardingSlide3Active => GetValueFromConfig("onboarding_slide3_active");

        public bool IsOnboardingSlide4Active => GetValueFromConfig("onboarding_slide4_active");

        public long HomeOccurrenceToDisplayNotation => GetLong("home_occurrence_to_display_notation");

        /// <summary>
        /// A missing key yields an empty string instead of null, so callers can split the list
        /// without a null check. The same holds for the three region lists below.
        /// </summary>
        public string RegionsWithoutLanguageChoiceAtStartUp => GetString("regions_without_language_choice_at_startup") ?? string.Empty;

        public string HiddenRegionsInLanguageChoice => GetString("hidden_regions_in_language_choice") ?? string.Empty;

        public string RegionsStoreLocatorExternal => GetString("regions_store_locator_external") ?? string.Empty;

        public string RegionsStoreLocatorInApp => GetString("regions_store_locator_inapp") ?? string.Empty;

        /// <summary>
        /// Null when no custom button is configured.
        /// </summary>
        public CustomButtonConfig CustomButtonConfig => FromJson<CustomButtonConfig>(GetString("custom_button"));

        public void LogConfiguration()
        {
            // Building this line calls the getters once for each property shown. A null
            // CountriesData prints as an empty count, because null interpolates to nothing.
            Debug.WriteLine($"[Configuration] loaded {IsLoaded}, home products {IsHomeProductsActive}, scan {IsHomeScanActive}, "
                + $"assistance {IsHomeAssistanceActive}, my quataza {IsHomeMyQuatazaActive}, onboarding slides {IsOnboardingSlide1Active} "
                + $"{IsOnboardingSlide2Active} {IsOnboardingSlide3Active} {IsOnboardingSlide4Active}, notation every {HomeOccurrenceToDisplayNotation}, "
                + $"store locator external {RegionsStoreLocatorExternal} in app {RegionsStoreLocatorInApp}, countries {CountriesData?.Count}");
        }

        /// <summary>
        /// Reads the country configuration stored as JSON under each key; the key is the country's code.
        /// </summary>
        protected IEnumerable<CountryConfig> CreateCountriesData(IEnumerable<string> keys)
        {
            // Null keys give null, not an empty sequence. The query is lazy, so every enumeration
            // reads and deserializes the strings again. For example, keys "FR" with JSON and "BE"
            // with an empty value yield one config, whose CountryKey is "fr".
            return keys?
                .Select(key => (key, config: FromJson<CountryConfig>(GetString(key))))
                .Where(c => c.config != null)
                .Select(c =>
                {
                    // The key, lower-cased, overrides any CountryKey the JSON may hold.
                    c.config.CountryKey = c.key.ToLowerInvariant();
                    return c.config;
                });
        }

        /// <summary>
        /// Null or empty text gives null without calling Newtonsoft. A malformed non-empty value
        /// reaches DeserializeObject, and this method does not catch its exception.
        /// </summary>
        private static T FromJson<T>(string json) where T : class
            => string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<T>(json);
    }
}
