/*
 * JSON shapes for a product search reply: a total count plus a list of hits, each with product and
 * system identifiers and a result type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quataza.Models.Search
{
    public class SearchProducts
    {
        [JsonProperty("totalProducts")]
        public int TotalProducts { get; set; }

        [JsonProperty("searchResults")]
        public List<SearchResult> SearchResults {get; set; }
    }

    public class SearchResult
    {
        [JsonProperty("productId")]
        public string ProductId { get; set; }

        [JsonProperty("systemId")]
        public string SystemId { get; set; }

        [JsonProperty("type")]
        public Enums.SearchResultType SearchResultType { get; set; }
    }
}
