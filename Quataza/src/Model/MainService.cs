/*
 * JSON model for one service entry, with each key mapped explicitly to a lowercase camel-case
 * name. The list-typed and object-typed members use Required.AllowNull, so under Newtonsoft each
 * of those keys must be present in the payload, though its value may be null; a missing key makes
 * deserialization throw.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Quataza.Models.Images;

namespace Quataza.Model
{
    public class MainService
    {
        /// <summary>
        /// Excluded from both reading and writing JSON, so this list only holds services assigned
        /// in code.
        /// </summary>
        [JsonIgnore]
        public List<MainService> MainServices { get; set; }

        [JsonProperty(PropertyName = "id")]  
        public string Id { get; set; }
        
        [JsonProperty(PropertyName = "title")]  
        public string Title { get; set; }
        
        [JsonProperty(PropertyName = "isNew")]
        public bool IsNew { get; set; }
        
        [JsonProperty(PropertyName = "description")]  
        public string Description { get; set; }
        
        [JsonProperty(PropertyName = "link")]
        public Link Link { get; set; }

        [JsonProperty(PropertyName = "image", Required = Required.AllowNull)]  
        public List<MainServicesImage> Image { get; set; }

        [JsonProperty(PropertyName = "category", Required = Required.AllowNull)]
        public List<CategoryDetails> Category { get; set; }

        [JsonProperty(PropertyName = "associatedProfession", Required = Required.AllowNull)]
        public List<AssociatedProfession> AssociatedProfession { get; set; }

        /// <summary>
        /// Function and Profile reuse the name-plus-uuid shape of AssociatedProfession.
        /// </summary>
        [JsonProperty(PropertyName = "function", Required = Required.AllowNull)]
        public List<AssociatedProfession> Function { get; set; }

        [JsonProperty(PropertyName = "profile", Required = Required.AllowNull)]
        public List<AssociatedProfession> Profile { get; set; }

        /// <summary>
        /// Typed as object, so whatever JSON value arrives is kept without a fixed shape.
        /// </summary>
        [JsonProperty(PropertyName = "salesArea", Required = Required.AllowNull)]
        public object SalesArea { get; set; }

        [JsonProperty(PropertyName = "userGroup", Required = Required.AllowNull)]
        public object UserGroup { get; set; }

    }
}
