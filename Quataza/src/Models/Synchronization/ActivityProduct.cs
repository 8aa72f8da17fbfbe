/*
 * Product reference inside an activity with an order index; the constants name its keys.
 */
using System;

namespace Quataza.Models.Synchronization
{
    public class ActivityProduct
    {
        public const string ProductIdProperty = "id";
        public const string IndexProperty = "index";

        public string ProductId { get; set; }
        public int Index { get; set; }
    }
}
