/*
 * JSON wrapper that holds the list of stores under the key stores.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quataza.Models.StoreLocator
{
    public class StoresContainer
    {
        [JsonProperty("stores")]
        public List<Store> Stores { get; set; }
    }
}
