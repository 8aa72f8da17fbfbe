// Replacement for GoogleApi's Places request and response entities, as the project fills and reads them.
using System.Collections.Generic;
using System.Runtime.Serialization;
using GoogleApi.Entities.Common;
using GoogleApi.Entities.Common.Enums;
using GoogleApi.Entities.Places.AutoComplete.Request.Enums;
using Newtonsoft.Json;

namespace GoogleApi.Entities.Common
{
    public class Coordinate
    {
        [JsonProperty("lat")]
        public double Latitude { get; set; }

        [JsonProperty("lng")]
        public double Longitude { get; set; }
    }

    public class Geometry
    {
        public Coordinate Location { get; set; }
    }
}

namespace GoogleApi.Entities.Common.Enums
{
    public enum Component
    {
        Country
    }

    /// <summary>
    /// Only these fifteen languages exist here, far fewer than in GoogleApi's enum. Their
    /// EnumMember codes are the keys GooglePlaces uses to pick a place description.
    /// </summary>
    public enum Language
    {
        [EnumMember(Value = "en")] English,
        [EnumMember(Value = "bg")] Bulgarian,
        [EnumMember(Value = "cs")] Czech,
        [EnumMember(Value = "de")] German,
        [EnumMember(Value = "es")] Spanish,
        [EnumMember(Value = "fr")] French,
        [EnumMember(Value = "ro")] Romanian,
        [EnumMember(Value = "nl")] Dutch,
        [EnumMember(Value = "id")] Indonesian,
        [EnumMember(Value = "it")] Italian,
        [EnumMember(Value = "pl")] Polish,
        [EnumMember(Value = "sv")] Swedish,
        [EnumMember(Value = "sk")] Slovak,
        [EnumMember(Value = "th")] Thai,
        [EnumMember(Value = "tr")] Turkish
    }
}

namespace GoogleApi.Entities.Places.AutoComplete.Request.Enums
{
    public enum RestrictPlaceType
    {
        Regions
    }
}

namespace GoogleApi.Entities.Places.AutoComplete.Request
{
    /// <summary>
    /// Carries only the fields the project sets; GoogleApi's request also has others, such as
    /// location and radius.
    /// </summary>
    public class PlacesAutoCompleteRequest
    {
        public string Key { get; set; }
        public string Input { get; set; }
        public Language Language { get; set; }
        public IEnumerable<KeyValuePair<Component, string>> Components { get; set; }
        public IEnumerable<RestrictPlaceType> Types { get; set; }
    }
}

namespace GoogleApi.Entities.Places.AutoComplete.Response
{
    public class PlacesAutoCompleteResponse
    {
        public IEnumerable<Prediction> Predictions { get; set; }
    }

    public class Prediction
    {
        public string PlaceId { get; set; }
        public string Description { get; set; }
    }
}

namespace GoogleApi.Entities.Places.Details.Request
{
    public class PlacesDetailsRequest
    {
        public string Key { get; set; }
        public string PlaceId { get; set; }
        public Language Language { get; set; }
    }
}

namespace GoogleApi.Entities.Places.Details.Response
{
    public class PlacesDetailsResponse
    {
        public DetailsResult Result { get; set; }
    }

    public class DetailsResult
    {
        public Geometry Geometry { get; set; }
    }
}
