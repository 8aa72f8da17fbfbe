using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quataza.Models.Enums;

namespace Quataza.Models.Firebase
{
    /// <summary>
    /// One country of the remote configuration, stored as JSON under its two-letter key.
    /// </summary>
    public class CountryConfig
    {
        [JsonProperty("countryKey")]
        public string CountryKey { get; set; }

        [JsonProperty("countryFolder")]
        public string CountryFolder { get; set; }

        [JsonProperty("hideAllServices")]
        public bool HideAllServices { get; set; }

        [JsonProperty("fontType"), JsonConverter(typeof(StringEnumConverter))]
        public FontType? FontType { get; set; }

        [JsonProperty("availableLanguages")]
        public List<LanguageConfig> AvailableLanguages { get; set; }
    }

    /// <summary>
    /// A language of a country: the site it uses and its folder in the remote storage.
    /// </summary>
    public class LanguageConfig
    {
        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("baseUrl")]
        public string BaseUrl { get; set; }

        [JsonProperty("languageFolder")]
        public string LanguageFolder { get; set; }
    }

    public class CustomButtonConfig
    {
        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
