/*
 * Multi-resolution image that re-declares its three URLs to bind the JSON keys high, medium and
 * low, storing them through the base properties so Default still sees them.
 */
using Newtonsoft.Json;

namespace Quataza.Models.Images
{
    public class MainServicesImage : MultiresImage
    {
        [JsonProperty("high")]
        new public string High { get => base.High; set => base.High = value; }

        [JsonProperty("medium")]
        new public string Standard { get => base.Standard; set => base.Standard = value; }

        [JsonProperty("low")]
        new public string Low { get => base.Low; set => base.Low = value; }
    }
}
