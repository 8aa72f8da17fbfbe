/*
 * JSON shapes for store filter options grouped into activity and customer lists; Type is excluded
 * from JSON and is set in code.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quataza.Models.StoreLocator
{

    public class StoreFilter
    {

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonIgnore]
        public StoreFilterType Type { get; set; }
    }

    public class StoreFilters
    {
        [JsonProperty("activities")]
        public List<StoreFilter> Activities { get; set; }

        [JsonProperty("customers")]
        public List<StoreFilter> Customers { get; set; }
    }


}
