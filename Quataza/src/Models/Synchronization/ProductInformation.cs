/*
 * Named block of product content with a type, read from the keys name, content and type.
 */
using System;

namespace Quataza.Models.Synchronization
{
    public class ProductInformation
    {
        public const string NameProperty = "name";
        public const string ContentProperty = "content";
        public const string TypeProperty = "type";

        public string Name { get; set; }
        public string Content { get; set; }
        public string Type { get; set; }
    }
}
