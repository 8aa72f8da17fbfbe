/*
 * Nested JSON shapes for a service: categories with a name, uuid, description and images, and
 * name-plus-uuid entries used for professions, functions and profiles.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Quataza.Models.Images;

namespace Quataza.Model
{
    public class CategoryDetails
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The uuid text must parse as a GUID, otherwise deserialization throws.
        /// </summary>
        [JsonProperty(PropertyName = "uuid")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "image", Required = Required.AllowNull)]
        public List<MainServicesImage> Image { get; set; }

    }

    public class AssociatedProfession
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "uuid")]
        public Guid Id { get; set; }
    }
}
