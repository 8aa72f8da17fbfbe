/*
 * Base for search pages. It keeps the service logic and product synchronizer and runs the online
 * product search. SearchProducts logs analytics events and builds an HttpClient on the app's base
 * URL. It creates a Refit client for ISearchService, sends the query through
 * ServiceLogic.MakeRequest and returns the response's Results.
 */
using Quataza.Logic.Services;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Diagnostic;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.Products;
using Quataza.Interop.Searchs;
using Quataza.Interop.Services;
using Quataza.Interop.Synchronization;
using Quataza.Models.Constants;
using Quataza.Models.Search;
using Quataza.ViewModels.Base;
using Xamarin.Essentials;
using Refit;
using Newtonsoft.Json;


namespace Quataza.ViewModels.Search
{
    public abstract class SearchViewModel : BaseSectionProductViewModel
    {
        protected IServiceLogic ServiceLogic { get; }
        protected IProductSynchronizer ProductSynchronizer { get; }

        protected SearchViewModel(IMvxNavigationService navigationService, IServiceLogic serviceLogic, IProductNavigationProvider productNavigationProvider, IProductSynchronizer productSynchronizer, IProductLogic productLogic, IMvxMessenger messenger) 
            : base(navigationService, productNavigationProvider, productLogic, messenger)
        {
            ServiceLogic = serviceLogic;
            ProductSynchronizer = productSynchronizer;
        }

        #region Protected Methods

        protected async Task<SearchProducts> SearchProducts(string query)
        {
            AnalyticsHandler.LogCTAEvent("Product search");
            AnalyticsHandler.LogEvent("Search_terms", "action", "Search " + query);

            // The using declaration disposes the client when the method returns, after the awaited
            // request has completed; each search builds a fresh client.
            using var httpClient = new HttpClient(new HttpDiagnosticsHandler())
            {
                BaseAddress = new Uri(SystemConstants.QuatazaUrl),
            };

            var searchApi = RestService.For<ISearchService>(httpClient, ServiceHelpers.RefitSettings);

            var response = await ServiceLogic.MakeRequest<ISearchService, SearchProducts>(api => searchApi.SearchProducts(query, "YOUR_SEARCH_API_KEY"));

            // Results is returned as is; callers guard it with null-conditional checks.
            return response.Results;
        }
        #endregion
    }
}
