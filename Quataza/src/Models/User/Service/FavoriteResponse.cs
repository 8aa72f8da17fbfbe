using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quataza.Models.User.Service
{
    public class FavoriteResponse
    {
        [JsonProperty("favoritesGuid")]
        public List<Favorite> FavoritesGuid { get; set; }
    }

    /// <summary>
    /// Two favourites are equal when they name the same content, so merged lists keep one of each.
    /// </summary>
    public class Favorite
    {
        [JsonProperty("contentId")]
        public string ContentId { get; set; }

        public override bool Equals(object obj) => obj is Favorite other && string.Equals(ContentId, other.ContentId);

        public override int GetHashCode() => ContentId?.GetHashCode() ?? 0;
    }
}
