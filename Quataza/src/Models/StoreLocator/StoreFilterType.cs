/*
 * Store filter kinds; singular names alias the plural ones.
 */
namespace Quataza.Models.StoreLocator
{
    public enum StoreFilterType
    {
        Unknown,
        Activities,
        Customers,
        Activity = Activities,
        Customer = Customers,
    }
}
