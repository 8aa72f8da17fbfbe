/*
 * Document type and URL read from the keys type and url; ShortType returns Type as is.
 */
using System;

namespace Quataza.Models.Synchronization
{
    public class Document
    {
        public const string TypeProperty = "type";
        public const string UrlProperty = "url";

        public string Type { get; set; }
        public string Url { get; set; }

        public string ShortType => Type;
    }
}
