/*
 * Describes store locator availability through flags and exposes stores and filters as read-only
 * lists. LoadStoreLocatorFromAPI is its only asynchronous member.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Quataza.Models.StoreLocator;

namespace Quataza.Interop.StoreLocator
{
    public interface IStoreLocatorLogic
    {
        bool HasStoreLocator { get; }
        bool HasStoreLocatorInApp { get; }
        bool HasStoreLocatorWebview { get; }
        bool IsStoreLocatorInAppLoaded { get; }
        List<Store> Stores { get; }
        List<StoreFilter> Filters { get; }
        Task LoadStoreLocatorFromAPI();
    }
}
