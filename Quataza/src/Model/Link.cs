/*
 * Maps the JSON keys url and title onto a link's address and caption.
 */
using Newtonsoft.Json;

namespace Quataza.Model
{
    public class Link
    {
        [JsonProperty(PropertyName = "url")]  
        public string Url { get; set; }
        
        [JsonProperty(PropertyName = "title")]  
        public string Title { get; set; }
    }
}
