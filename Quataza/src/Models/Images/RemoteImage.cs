/*
 * Multi-resolution image whose three URLs are re-declared to read the JSON keys high, medium and
 * low into the base properties that Default uses.
 */
using Newtonsoft.Json;
using Quataza.Models.Constants;

namespace Quataza.Models.Images
{
    public class RemoteImage : MultiresImage
    {
        [JsonProperty("high")]
        new public string High { get => base.High; set => base.High = value; }

        [JsonProperty("medium")]
        new public string Standard { get => base.Standard; set => base.Standard = value; }

        [JsonProperty("low")]
        new public string Low { get => base.Low; set => base.Low = value; }
    }
}
