using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Quataza.Interop.Services;
using Quataza.Interop.StoreLocator;
using Quataza.Interop.Synchronization;
using Quataza.Models.Constants;
using Quataza.Models.StoreLocator;

namespace Quataza.Logic.StoreLocator
{
    /// <summary>
    /// The stores and filters of the application country, loaded from the store locator API. The
    /// configuration names the countries whose store locator is in the app or on their web site.
    /// </summary>
    public class StoreLocatorLogic : IStoreLocatorLogic
    {
        private const string StoreLocatorToken = "YOUR_STORE_LOCATOR_TOKEN";

        private readonly IServiceLogic serviceLogic;
        private readonly IConfigurationProvider configurationProvider;

        public StoreLocatorLogic(IServiceLogic serviceLogic, IConfigurationProvider configurationProvider)
        {
            this.serviceLogic = serviceLogic;
            this.configurationProvider = configurationProvider;
        }

        public bool HasStoreLocator => HasStoreLocatorInApp || HasStoreLocatorWebview;

        public bool HasStoreLocatorInApp => IsApplicationCountryIn(configurationProvider.RegionsStoreLocatorInApp);

        public bool HasStoreLocatorWebview => IsApplicationCountryIn(configurationProvider.RegionsStoreLocatorExternal);

        public bool IsStoreLocatorInAppLoaded => Stores?.Count > 0;

        public List<Store> Stores { get; private set; }

        public List<StoreFilter> Filters { get; private set; }

        /// <summary>
        /// A failed call leaves what an earlier call loaded.
        /// </summary>
        public async Task LoadStoreLocatorFromAPI()
        {
            var countryId = SystemConstants.ApplicationCountry;

            var storesResponse = await serviceLogic.MakeRequest<IStoreLocatorService, StoresContainer>(api => api.GetAllStores(StoreLocatorToken, countryId));
            if (storesResponse.IsSuccess && storesResponse.Results?.Stores != null)
            {
                Stores = storesResponse.Results.Stores;
            }

            var filtersResponse = await serviceLogic.MakeRequest<IStoreLocatorService, StoreFilters>(api => api.GetFilters(StoreLocatorToken, countryId));
            if (filtersResponse.IsSuccess && filtersResponse.Results != null)
            {
                // The type is not in the JSON: it comes from the list each filter is read from.
                Filters = WithType(filtersResponse.Results.Activities, StoreFilterType.Activities)
                    .Concat(WithType(filtersResponse.Results.Customers, StoreFilterType.Customers))
                    .ToList();
            }
        }

        private static IEnumerable<StoreFilter> WithType(List<StoreFilter> filters, StoreFilterType type)
        {
            foreach (var filter in filters ?? new List<StoreFilter>())
            {
                filter.Type = type;
                yield return filter;
            }
        }

        /// <summary>
        /// Region lists are upper-case codes separated by commas, e.g. "FR,BE".
        /// </summary>
        private static bool IsApplicationCountryIn(string regions)
            => !string.IsNullOrEmpty(SystemConstants.ApplicationCountry)
                && (regions ?? string.Empty).Split(',').Any(r => r.Trim() == SystemConstants.ApplicationCountry.ToUpperInvariant());
    }
}
