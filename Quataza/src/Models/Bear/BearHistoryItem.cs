/*
 * Maps one scan-history entry from snake_case JSON through the JsonProperty names and builds the
 * full image address from the relative image path.
 */
using Newtonsoft.Json;
using System;

namespace Quataza.Models.Bear
{
    public class BearHistoryItem
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("dt")]
        public DateTimeOffset Dt { get; set; }
        [JsonProperty("campaign")]
        public string Campaign { get; set; }
        [JsonProperty("marker")]
        public string Marker { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }
        /// <summary>
        /// Path.Combine puts the platform separator between the fixed host and Image, and returns
        /// Image unchanged if Image is a rooted path.
        /// </summary>
        [JsonIgnore]
        public string FullImageUrl => System.IO.Path.Combine("https://api.bear2b.com:443", Image); 
        [JsonProperty("target_id")]
        public string TargetId { get; set; }
        /// <summary>
        /// Both flags arrive as JSON numbers, so they are kept as long values rather than bool.
        /// </summary>
        [JsonProperty("is_web_view")]
        public long IsWebView { get; set; }
        [JsonProperty("is_instant_fullscreen")]
        public long IsInstantFullscreen { get; set; }
        [JsonProperty("assets_count")]
        public long AssetsCount { get; set; }
    }
}
