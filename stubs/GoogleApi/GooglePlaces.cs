// Replacement for GoogleApi's Places autocomplete and details: answered from data/places.json instead of Google's service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using GoogleApi.Entities.Common;
using GoogleApi.Entities.Common.Enums;
using GoogleApi.Entities.Places.AutoComplete.Request;
using GoogleApi.Entities.Places.AutoComplete.Request.Enums;
using GoogleApi.Entities.Places.AutoComplete.Response;
using GoogleApi.Entities.Places.Details.Request;
using GoogleApi.Entities.Places.Details.Response;
using Newtonsoft.Json;

namespace GoogleApi
{
    public static class GooglePlaces
    {
        private static readonly string[] RegionTypes = { "locality", "sublocality", "postal_code", "country", "administrative_area_level_1", "administrative_area_level_2" };

        private static readonly Lazy<List<Place>> places = new Lazy<List<Place>>(() => JsonConvert.DeserializeObject<List<Place>>(
            File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(GooglePlaces).Assembly.Location), "data", "places.json"))));

        public static class AutoComplete
        {
            /// <summary>Up to five places whose name, in any language, contains the input (ignoring case), within the components and types asked for.</summary>
            public static Task<PlacesAutoCompleteResponse> QueryAsync(PlacesAutoCompleteRequest request)
            {
                // Matching is a plain case-insensitive substring test over every language's
                // description, without Google's ranking. An empty or null input gives no
                // predictions.
                var found = places.Value.Where(p =>
                    !string.IsNullOrEmpty(request.Input)
                    && p.Descriptions.Values.Any(d => d.Contains(request.Input, StringComparison.OrdinalIgnoreCase))
                    && (request.Components ?? Enumerable.Empty<KeyValuePair<Component, string>>()).All(c => string.Equals(p.Country, c.Value, StringComparison.OrdinalIgnoreCase))
                    && (request.Types?.Contains(RestrictPlaceType.Regions) != true || p.Types.Intersect(RegionTypes).Any()));
                return Task.FromResult(new PlacesAutoCompleteResponse
                {
                    Predictions = found.Take(5).Select(p => new Prediction { PlaceId = p.PlaceId, Description = p.Describe(request.Language) }).ToList()
                });
            }
        }

        public static class Details
        {
            public static Task<PlacesDetailsResponse> QueryAsync(PlacesDetailsRequest request)
            {
                var place = places.Value.FirstOrDefault(p => p.PlaceId == request.PlaceId);
                return Task.FromResult(new PlacesDetailsResponse
                {
                    Result = place == null ? null : new DetailsResult { Geometry = new Geometry { Location = place.Location } }
                });
            }
        }

        private class Place
        {
            [JsonProperty("place_id")]
            public string PlaceId { get; set; }
            public string Country { get; set; }
            public List<string> Types { get; set; }
            public Coordinate Location { get; set; }
            public Dictionary<string, string> Descriptions { get; set; }

            public string Describe(Language language)
            {
                // The EnumMember code chooses the description, falling back to "en" and then to
                // whichever description comes first.
                var code = typeof(Language).GetField(language.ToString()).GetCustomAttribute<EnumMemberAttribute>().Value;
                return Descriptions.GetValueOrDefault(code) ?? Descriptions.GetValueOrDefault("en") ?? Descriptions.Values.First();
            }
        }
    }
}
