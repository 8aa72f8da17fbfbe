/*
 * JSON model for a use case with images, related product strings and a sharing link. Unlike
 * MainService, no member here is marked Required, so missing keys leave their defaults.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Quataza.Models.Images;

namespace Quataza.Models.UseCases
{
    public class UseCase
    {
        [JsonProperty(PropertyName = "id")]  
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

		[JsonProperty(PropertyName = "isNew")]
		public bool IsNew { get; set; }

        [JsonProperty(PropertyName = "description")]  
        public string Description { get; set; }

		/// <summary>
		/// Read from the snake_case key sub_title, unlike the camel-case keys around it.
		/// </summary>
		[JsonProperty(PropertyName = "sub_title")]
		public string SubTitle { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

		/// <summary>
		/// A single object with high, medium and low URLs, not a list.
		/// </summary>
		[JsonProperty(PropertyName = "images")]
		public RemoteImage Images { get; set; }

        [JsonProperty(PropertyName = "products")]
        public List<string> Products { get; set; }

        [JsonProperty(PropertyName = "sharingLink")]
        public string SharingLink { get; set; }

        [JsonProperty(PropertyName = "excludeFromSearch")]
        public bool ExcludeFromSearch { get; set; }
	}
}
