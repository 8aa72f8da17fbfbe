/*
 * Node of an activity tree that holds child ids plus ordered product and system references; the
 * constants name the keys it is read from.
 */
using System.Collections.Generic;

namespace Quataza.Models.Synchronization
{
    public class Activity
    {
        public const string LevelProperty = "level";
        public const string IdProperty = "id";
        public const string IndexProperty = "index";
        public const string NameProperty = "name";
        public const string ChildrenProperty = "children";
        public const string ProductsProperty = "products";
        public const string SystemsProperty = "systems";

        public string Id { get; set; }
        public int Index { get; set; }
        public int Level { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The Has flags are false for both null and empty lists.
        /// </summary>
        public bool HasChildren => Children?.Count > 0;
        public List<string> Children { get; set; }
        public bool HasProducts => Products?.Count > 0;
        public List<ActivityProduct> Products { get; set; }
        public bool HasSystems => Systems?.Count > 0;
        public List<ActivityProduct> Systems { get; set; }


        /// <summary>
        /// Null lists count as zero, so 3 products and no Systems list give 3.
        /// </summary>
        public int ProductsAndSystemsCount => 0 + (Products?.Count ?? 0) + (Systems?.Count ?? 0) ;
    }
}
