using System.Collections.Generic;

namespace Quataza.Models.Constants
{
    public static class RegularExpressions
    {
        /// <summary>
        /// Zip code pattern of each region the app serves. Regions without postal codes (ae, qa) take up to 6 digits.
        /// </summary>
        private static readonly Dictionary<string, string> PostalCodes = new Dictionary<string, string>
        {
            { "ae", "^\\d{1,6}$" },
            { "ar", "^[A-Za-z]?\\d{4}([A-Za-z]{3})?$" },
            { "at", "^\\d{4}$" },
            { "be", "^\\d{4}$" },
            { "bg", "^\\d{4}$" },
            { "ch", "^\\d{4}$" },
            { "cz", "^\\d{3} ?\\d{2}$" },
            { "de", "^\\d{5}$" },
            { "eg", "^\\d{5}$" },
            { "es", "^\\d{5}$" },
            { "fr", "^\\d{5}$" },
            { "gb", "^[A-Za-z]{1,2}\\d[A-Za-z\\d]? ?\\d[A-Za-z]{2}$" },
            { "id", "^\\d{5}$" },
            { "ie", "^[A-Za-z]\\d[\\dWw] ?[A-Za-z\\d]{4}$" },
            { "in", "^\\d{6}$" },
            { "is", "^\\d{3}$" },
            { "jo", "^\\d{5}$" },
            { "kw", "^\\d{5}$" },
            { "lb", "^\\d{4}( ?\\d{4})?$" },
            { "ma", "^\\d{5}$" },
            { "md", "^(MD-?)?\\d{4}$" },
            { "my", "^\\d{5}$" },
            { "om", "^\\d{3}$" },
            { "pl", "^\\d{2}-\\d{3}$" },
            { "qa", "^\\d{1,6}$" },
            { "ro", "^\\d{6}$" },
            { "sa", "^\\d{5}(-\\d{4})?$" },
            { "se", "^\\d{3} ?\\d{2}$" },
            { "sg", "^\\d{6}$" },
            { "sk", "^\\d{3} ?\\d{2}$" },
            { "th", "^\\d{5}$" },
            { "tr", "^\\d{5}$" },
        };

        /// <summary>
        /// The pattern for a region code in any case, e.g. "fr" gives "^\d{5}$"; null for an unknown region.
        /// </summary>
        public static string PostalCode(string region)
            => region != null && PostalCodes.TryGetValue(region.ToLowerInvariant(), out var pattern) ? pattern : null;
    }
}
