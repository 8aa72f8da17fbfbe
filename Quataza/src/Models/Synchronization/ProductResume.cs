/*
 * Short product summary: id, name, description and the search exclusion flag.
 */
using Quataza.Models.Images;

namespace Quataza.Models.Synchronization
{
    public class ProductResume
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool ExcludeFromSearch { get; set; }
    }
}
