/*
 * JSON model for one store whose coordinates arrive as text. Coordinates parses that text on first
 * use and caches the result, while the helper members match activities and customer types against
 * the raw JSON values.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quataza.Models.StoreLocator
{
    public class Store
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("active")]
        public string Active { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("postcode")]
        public string Postcode { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("website")]
        public string Website { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("fax")]
        public string Fax { get; set; }

        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        [JsonProperty("activities")]
        public object Activities { get; set; }


        [JsonProperty("customer_types")]
        public string CustomerTypes { get; set; }

        [JsonProperty("revenue")]
        public long Revenue { get; set; }

        /// <summary>
        /// Filled on the first successful parse and reused after that, so later changes to Latitude
        /// or Longitude do not reach Coordinates.
        /// </summary>
        private Coordinates coordinates;

        [JsonIgnore]
        public Coordinates Coordinates
        {
            get
            {
                if (coordinates != null)
                {
                    return coordinates;
                }

                // No thousands separators, exponents or surrounding spaces are accepted: "48.85"
                // parses, but " 48.85" and "1e2" do not.
                var parseStyle = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
                var provider = CultureInfo.InvariantCulture;
                // Commas become dots so that "48,85" parses under the invariant culture; a null
                // string passes through and fails TryParse.
                string cleanLat = Latitude?.Replace(",", ".");
                string cleanLong = Longitude?.Replace(",", ".");

                // The result is cached only when both values parse; otherwise null is returned,
                // nothing is stored, and the next read tries again.
                if (double.TryParse(cleanLat, parseStyle, provider, out var lat) &&
                    double.TryParse(cleanLong, parseStyle, provider, out var longi))
                {
                    coordinates = new Coordinates(lat, longi);
                }

                return coordinates;
            }
        }

        [JsonIgnore]
        public string ActivitiesString => (Activities as JObject)?.ToString(Formatting.None);

        /// <summary>
        /// A substring test on that text, so it matches keys and values alike and also partial ids:
        /// "12" is found in "112".
        /// </summary>
        public bool ContainsActivity(string activity) => ActivitiesString?.Contains(activity) ?? false;

        /// <summary>
        /// Whole-string ordinal comparison; two nulls count as a match.
        /// </summary>
        public bool ContainsCustomer(string idcustomer) => string.Equals(idcustomer, CustomerTypes);
    }
}
