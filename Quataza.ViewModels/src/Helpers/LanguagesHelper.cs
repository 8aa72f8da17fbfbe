/*
 * Resolves which country configuration and language the app uses and publishes that choice into
 * SystemConstants. GetLanguageConfig normalizes a region code through defaults, calendar-suffix
 * trimming and Middle East grouping, then looks it up in the remote country data from
 * IConfigurationProvider, falling back to the "fr" entry; its two overloads feed it either a saved
 * RegionLanguageSet or the phone settings. ConfigureApplicationLanguage takes that result, writes
 * URLs, folders, language, country, font and culture string into SystemConstants, and caches the
 * choice with Akavache. IsLanguageChoiceAtStartUpAvailable applies a similar normalization to the
 * phone region to decide whether a language picker is offered.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using MvvmCross;
using Quataza.Interop.Synchronization;
using Quataza.Models.Constants;
using Quataza.Models.Enums;
using Quataza.Models.Firebase;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Helpers
{
	public static class LanguagesHelper
    {
        public static ApplicableLanguageConfig GetLanguageConfig(RegionLanguageSet regionLanguageSet)
        {
            return GetLanguageConfig(regionLanguageSet?.Region, regionLanguageSet?.Language, regionLanguageSet?.DisplayedRegion);
        }

        public static ApplicableLanguageConfig GetLanguageConfigFromPhoneConstants()
        {
            return GetLanguageConfig(SystemConstants.PhoneRegion, SystemConstants.PhoneLanguage);
        }

        public static ApplicableLanguageConfig GetLanguageConfig(string region, string language, string displayedRegion = null)
        {
            // If either value is missing, both are replaced, so a valid region paired with an
            // empty language still ends up as fr/fr.
            if (string.IsNullOrEmpty(region) || string.IsNullOrEmpty(language))
            {
                Debug.WriteLine($"[Warning] LanguagesHelper GetLanguageConfig: region or language is null ! Using default country = fr");
                language = "fr";
                region = "fr";
            }
            //Handle "en_FR@calendar=gregorian" case
            if (region.Contains("@calendar"))
            {
                // Keeps only the first two characters of a value that carries an @calendar suffix.
                region = region.Substring(0, 2);
            }

            // All regions listed in MiddleEastRegions share the single "lb" configuration; this
            // test runs before any lowercasing, so the region is compared as it was passed in.
            if (SystemConstants.MiddleEastRegions.Contains(region))
            {
                region = "lb";
            }

            Mvx.IoCProvider.TryResolve<IConfigurationProvider>(out var configurationProvider);

            if (configurationProvider == null)
            {
                Debug.WriteLine("[Error] LanguagesHelper GetLanguageConfig can not resolve IConfigurationProvider");
                // Returns null rather than a default when the provider is not registered, so
                // callers receive no config at all.
                return null;
            }

            // Country keys are compared in lower case, so region "FR" finds the entry keyed "fr".
            var countryConfig = configurationProvider.CountriesData?.FirstOrDefault(cd => cd.CountryKey == region?.ToLowerInvariant());

            if (countryConfig == null)
            {
                Debug.WriteLine($"[Warning] LanguagesHelper GetLanguageConfig : no config found in Firebase remote config for region key {region}. Set to default config\n");
                countryConfig = configurationProvider.CountriesData?.FirstOrDefault(cd => cd.CountryKey == "fr");
            }

            // countryConfig can still be null here when even the "fr" entry is absent from the
            // country data.
            ApplicableLanguageConfig result = new ApplicableLanguageConfig(countryConfig, language, displayedRegion);

            return result;
        }

        public static async Task ConfigureApplicationLanguage(ApplicableLanguageConfig countryConfig)
        {
            // A missing config or language list writes fixed French values into SystemConstants
            // and returns early, so nothing is cached under ChosenLanguage in this case.
            if(countryConfig?.Config?.AvailableLanguages == null)
            {
                Debug.WriteLine($"[Error] SystemConstants : ConfigureCountryConfig() : country '{SystemConstants.PhoneRegion}' is not configured in firebase. Use 'fr' as fallback value");

                SystemConstants.FirebaseBaseUrl = "www.fr.shop.example";
                SystemConstants.FirebaseCountryFolder = "fr";
                SystemConstants.FirebaseLanguageFolder = "fr";
                SystemConstants.ApplicationLanguage = "fr";
                SystemConstants.ApplicationCountry = "FR";
                SystemConstants.ApplicationFontType = FontType.Poppins;
                // AppCultureInfo is language-dash-country; for example, "fr" and "FR" give
                // "fr-FR".
                SystemConstants.AppCultureInfo = SystemConstants.ApplicationLanguage + "-" + SystemConstants.ApplicationCountry?.ToUpperInvariant();
                Debug.WriteLine($" * - SystemConstants : ApplicationFontType {SystemConstants.ApplicationFontType}");
                Debug.WriteLine("\n\n * - SystemConstants : current app country & language " + SystemConstants.AppCultureInfo + "\n\n");
                return;
            }

            var currentCountryConfig = countryConfig.Config;
            SystemConstants.HideAllServicesWhenLogged = currentCountryConfig.HideAllServices;
            SystemConstants.AvailableLanguages = currentCountryConfig?.AvailableLanguages;
            SystemConstants.ApplicationFontType = currentCountryConfig?.FontType ?? FontType.Poppins;

            // Picks the first language set whose Language equals the requested language.
            var currentLanguageSet = currentCountryConfig.AvailableLanguages.FirstOrDefault(al => al.Language == countryConfig.RegionLanguageSet.Language);

            SystemConstants.FirebaseBaseUrl = currentLanguageSet.BaseUrl;
            SystemConstants.FirebaseCountryFolder = currentCountryConfig?.CountryFolder;
            SystemConstants.FirebaseLanguageFolder = currentLanguageSet?.LanguageFolder;
            SystemConstants.ApplicationLanguage = currentLanguageSet?.Language;
            // The country comes from the config's CountryKey, not from the region that was
            // requested, and it is not upper-cased here as it is in the fallback path.
            SystemConstants.ApplicationCountry = countryConfig.Config.CountryKey;
            SystemConstants.AppCultureInfo = SystemConstants.ApplicationLanguage + "-" + SystemConstants.ApplicationCountry;
            Debug.WriteLine("\n\n * - SystemConstants : current app country & language " + SystemConstants.AppCultureInfo);
            Debug.WriteLine($" * - SystemConstants : ApplicationFontType {SystemConstants.ApplicationFontType}");
            Debug.WriteLine(" * - Do not forget to add new languages folders in the project\n\n");
            try
            {
				// Stores the resolved country and language with the requested displayed region
				// under the ChosenLanguage key; a failure is only logged, and the SystemConstants
				// values set above still stand.
				await BlobCache.LocalMachine.InsertObject<RegionLanguageSet>("ChosenLanguage", new RegionLanguageSet(SystemConstants.ApplicationCountry, currentLanguageSet.Language, countryConfig.RegionLanguageSet.DisplayedRegion));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

        }

        public static bool IsLanguageChoiceAtStartUpAvailable()
        {
            Mvx.IoCProvider.TryResolve<IConfigurationProvider>(out var configurationProvider);

            if (configurationProvider == null)
            {
                Debug.WriteLine("[Error] LanguagesHelper IsLanguageChoiceAtStartUpAvailable can not resolve IConfigurationProvider");
                // An unresolvable provider counts as the language choice being available.
                return true;
            }

            var key = SystemConstants.PhoneRegion?.ToLowerInvariant();
            if (key?.Contains("@calendar") == true)
            {
                key = key.Substring(0, 2);
            }

            // Unlike GetLanguageConfig, the key is lowercased before the MiddleEastRegions test.
            if (SystemConstants.MiddleEastRegions.Contains(key))
            {
                key = "lb";
            }

            // The ! applies to a nullable bool, so a null region list yields false; otherwise the
            // result is true only when the upper-cased key is absent from
            // RegionsWithoutLanguageChoiceAtStartUp.
            return !configurationProvider.RegionsWithoutLanguageChoiceAtStartUp?.Contains(key?.ToUpperInvariant()) ?? false;
        }
    }
}
