using System.Linq;

namespace Quataza.Models.Firebase
{
    /// <summary>
    /// A chosen country and language. DisplayedRegion is the region shown to the user, which can differ from the
    /// configured country (a Middle East region uses the "lb" configuration).
    /// </summary>
    public class RegionLanguageSet
    {
        public string Region { get; }

        public string Language { get; }

        public string DisplayedRegion { get; }

        public RegionLanguageSet(string region, string language, string displayedRegion = null)
        {
            Region = region;
            Language = language;
            DisplayedRegion = displayedRegion ?? region;
        }
    }

    /// <summary>
    /// A country configuration with the language to apply in it: the asked language when the country has it,
    /// else the country's first language.
    /// </summary>
    public class ApplicableLanguageConfig
    {
        public CountryConfig Config { get; }

        public RegionLanguageSet RegionLanguageSet { get; }

        public ApplicableLanguageConfig(CountryConfig config, string language, string displayedRegion = null)
        {
            Config = config;
            var languages = config?.AvailableLanguages;
            if (languages?.Count > 0 && !languages.Any(l => l.Language == language))
            {
                language = languages[0].Language;
            }
            RegionLanguageSet = new RegionLanguageSet(config?.CountryKey, language, displayedRegion);
        }
    }
}
