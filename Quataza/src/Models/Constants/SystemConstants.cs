using System.Collections.Generic;
using Quataza.Models.Enums;
using Quataza.Models.Firebase;

namespace Quataza.Models.Constants
{
    /// <summary>
    /// Application-wide state: the phone's locale, and the country and language chosen from the remote configuration.
    /// </summary>
    public static class SystemConstants
    {
        public const string DeeplinkProtocolName = "quataza://";

        /// <summary>
        /// Query parameter that asks the web site for its in-app (mobile) layout.
        /// </summary>
        private const string MobileParam = "wnav=app";

        public static readonly List<string> MiddleEastRegions = new List<string> { "lb", "sa", "ae", "kw", "om", "eg", "jo", "qa" };

        public static string PhoneRegion { get; set; }
        public static string PhoneLanguage { get; set; }

        public static string ApplicationCountry { get; set; }
        public static string ApplicationLanguage { get; set; }
        public static string AppCultureInfo { get; set; }
        public static FontType ApplicationFontType { get; set; }
        public static List<LanguageConfig> AvailableLanguages { get; set; }
        public static bool HideAllServicesWhenLogged { get; set; }

        /// <summary>
        /// Site of the chosen language, e.g. "www.fr.shop.example" (https is then assumed) or "http://127.0.0.1:5000".
        /// </summary>
        public static string FirebaseBaseUrl { get; set; }
        public static string FirebaseCountryFolder { get; set; }
        public static string FirebaseLanguageFolder { get; set; }

        public static string QuatazaUrl => string.IsNullOrEmpty(FirebaseBaseUrl) || FirebaseBaseUrl.Contains("://")
            ? FirebaseBaseUrl
            : "https://" + FirebaseBaseUrl;

        public static double ScreenDensity { get; set; }

        /// <summary>
        /// Whether the user allows tracking (asked on iOS only).
        /// </summary>
        public static bool TrackMe { get; set; }

        /// <summary>
        /// Adds the mobile parameter to a URL once, before any fragment: "https://a.b/c#x" gives "https://a.b/c?wnav=app#x".
        /// </summary>
        public static string AddMobileParam(string url)
        {
            if (string.IsNullOrEmpty(url) || url.Contains(MobileParam))
            {
                return url;
            }

            var hashIndex = url.IndexOf('#');
            var fragment = hashIndex == -1 ? string.Empty : url.Substring(hashIndex);
            var address = hashIndex == -1 ? url : url.Substring(0, hashIndex);
            return address + (address.Contains("?") ? "&" : "?") + MobileParam + fragment;
        }

        /// <summary>
        /// Cookie policy page of a country's site, in the given language.
        /// </summary>
        public static string CookiesUrlFromRegionLanguage(string region, string language) => RegionPage(region, language, "cookies");

        /// <summary>
        /// Web store locator of a country's site, in the given language; null without region or language.
        /// </summary>
        public static string WebviewStoreLocatorUrlFromRegionLanguage(string region, string language) => RegionPage(region, language, "store-locator");

        private static string RegionPage(string region, string language, string page)
            => string.IsNullOrEmpty(region) || string.IsNullOrEmpty(language)
                ? null
                : $"https://www.{region.ToLowerInvariant()}.shop.example/{language.ToLowerInvariant()}/{page}";
    }
}
