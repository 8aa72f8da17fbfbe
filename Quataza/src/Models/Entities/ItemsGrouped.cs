using System.Collections.Generic;

namespace Quataza.Models.Entities
{
    /// <summary>
    /// A named section of a list.
    /// </summary>
    public class ItemsGrouped<T>
    {
        public string Name { get; set; }

        public List<T> Items { get; set; }
    }
}
