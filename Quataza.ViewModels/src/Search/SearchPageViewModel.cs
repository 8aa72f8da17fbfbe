/*
 * Drives the product search page. On start it shows recently opened products from the cached IDs.
 * A search runs the online search when the device has internet access. Otherwise it filters
 * locally loaded product and system summaries by the typed text, then loads the matching products
 * and section products for display. Opening a product moves its ID to the front of the cached
 * recent list, capped at ten, before the base navigation runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.Products;
using Quataza.Interop.Services;
using Quataza.Interop.Synchronization;
using Quataza.Models.Enums;
using Quataza.Models.Search;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Menus;
using Quataza.ViewModels.Products;
using Quataza.ViewModels.ProductSection;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Search
{
    public class SearchPageViewModel : SearchBarViewModel
    {
        private bool lastSearchDisplayed = true;
        private List<SearchUserProductViewModel> lastSearched;
        private IEnumerable<ProductResume> shellProducts;
        private IEnumerable<ProductResume> shellSystems;

        public bool LastSearchDisplayed { get => lastSearchDisplayed; set => SetProperty(ref lastSearchDisplayed, value); }

        public List<SearchUserProductViewModel> LastSearched { get => lastSearched; set => SetProperty(ref lastSearched, value); }

        protected override string PageNameToTrack { get; set; } = "Product search result page";

        public SearchPageViewModel(IMvxNavigationService navigationService, IServiceLogic serviceLogic, IProductNavigationProvider productNavigationProvider, IProductSynchronizer productSynchronizer, IProductLogic productLogic, IMvxMessenger messenger) : base(navigationService, serviceLogic, productNavigationProvider, productSynchronizer, productLogic, messenger)
        {
        }

        public async override Task Initialize()
        {
            AutoShowKeyboard = true;
            await base.Initialize();

            var cachedIds = await ProductLogic?.GetCachedSearchIds();

            // Example: cached IDs "A" and "B" load both products and turn them into search result
            // view models. With no cached IDs the recent section is hidden instead.
            if (cachedIds?.Count() > 0)
            {
                var productResults = await GetProducts(cachedIds.ToList());
                // ToSearchUserProductViewModels copies only Model, and the new view models default
                // NoContentViewBinding to true.
                productResults?.ForEach(upvm => upvm.NoContentViewBinding = true);
                LastSearched = productResults.ToSearchUserProductViewModels();
            }
            else
            {
                // We hide last search
                LastSearchDisplayed = false;
            }
        }

        protected override async Task SearchCommandExecute()
        {
            // The recent list is hidden as soon as a search starts, whatever the result.
            LastSearchDisplayed = false;
            IsBusy = true;
            UserDialogs.Instance.ShowLoading();
            try
            {
                await LoadProductsAndSectionProducts();
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
                IsBusy = false;
            }
        }

        protected async override Task NavigateToProductCommandExecute(UserProductViewModel userProduct)
        {
            var lastSearchIds = await ProductLogic.GetCachedSearchIds();

            // A product without an ID skips the cache update but is still opened.
            if (!string.IsNullOrEmpty(userProduct?.Model?.Id))
            {
                var productId = userProduct.Model.Id;
                if (lastSearchIds?.Count() > 0)
                {
                    // We construct the list
                    var updatedLastSearchIds = lastSearchIds.ToList();
                    // Example: with cached IDs A, B, C, opening B removes it and inserts it first,
                    // giving B, A, C. With ten cached IDs and a new X, the insert makes eleven and
                    // the last is dropped, keeping ten.
                    if (updatedLastSearchIds.Contains(productId))
                    {
                        updatedLastSearchIds.Remove(productId);
                    }

                    updatedLastSearchIds.Insert(0, productId);
                    if (updatedLastSearchIds.Count() > 10)
                    {
                        updatedLastSearchIds.RemoveAt(updatedLastSearchIds.Count() - 1);
                    }

                    await ProductLogic.SetCachedSearchIds(updatedLastSearchIds);
                }
                else
                {
                    await ProductLogic.SetCachedSearchIds(new string[] { productId });
                }
            }

            await base.NavigateToProductCommandExecute(userProduct);
        }

        #region Private Methods
        private async Task LoadProductsAndSectionProducts()
        {
            SearchProducts searchResult = null;
            // Only full internet access goes online; every other connectivity state uses the
            // offline search below.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                searchResult = await SearchProducts(InputText);
                if (searchResult?.SearchResults?.Count > 0)
                {
                    Debug.WriteLine("Online result :\n");
                    foreach (var result in searchResult?.SearchResults)
                    {
                        Debug.Write(result.ProductId ?? "");
                        Debug.Write(result.SystemId ?? "");
                        Debug.Write("\n");
                    }
                }
            }
            else
            {
                // The summaries are loaded once and kept in fields, so later offline searches
                // reuse them. A null load result is retried on the next search.
                shellProducts = shellProducts ?? await GetProductResumesAsync();
                shellSystems = shellSystems ?? await GetSystemsResumesAsync();
                searchResult = new SearchProducts { SearchResults = new List<SearchResult>() };
                // Offline matching uses string.Contains, which is ordinal and case-sensitive.
                // Empty text matches every item with a non-empty name or description. Each match
                // adds a SearchResult with only ProductId or only SystemId set, and TotalProducts
                // counts products plus systems.
                var searchText = InputText ?? string.Empty;
                if (shellProducts != null)
                {
                    searchResult.TotalProducts = shellProducts
                                .Where(sp => (!string.IsNullOrEmpty(sp?.Name) && sp.Name.Contains(searchText))
                                            || (!string.IsNullOrEmpty(sp?.Description) && sp.Description.Contains(searchText)))
                                .ForEachItem(sp => searchResult.SearchResults.Add(new SearchResult { ProductId = sp.Id, SearchResultType = SearchResultType.Product }))
                                .Count();
                }

                if (shellSystems != null)
                {
                    searchResult.TotalProducts += shellSystems
                                .Where(sp => (!string.IsNullOrEmpty(sp?.Name) && sp.Name.Contains(searchText))
                                            || (!string.IsNullOrEmpty(sp?.Description) && sp.Description.Contains(searchText)))
                                .ForEachItem(sp => searchResult.SearchResults.Add(new SearchResult { SystemId = sp.Id, SearchResultType = SearchResultType.System }))
                                .Count();
                }
            }

            // Results are shown only when TotalProducts is positive; online, that total comes from
            // the server response.
            if (searchResult?.TotalProducts > 0 && searchResult?.SearchResults != null)
            {
                var productResult = searchResult.SearchResults.Select(w => w.ProductId).ToList();
                var systemResult = searchResult.SearchResults.Select(w => w.SystemId).ToList();
                // Union drops duplicate IDs and keeps first-seen order, product IDs before system
                // IDs, giving a single list for GetProducts.
                var productAndSystemResult = productResult.Union(systemResult).ToList();

                var productList = await GetProducts(productAndSystemResult);
                productList?.ForEach(upvm => upvm.NoContentViewBinding = true);
                UserProductViewModels = productList.ToSearchUserProductViewModels().ToList<UserProductViewModel>();
                UserSectionProductViewModels = await GetSectionProducts();
            }
            else
            {
                // Clearing the section products and announcing HasUserSectionProducts lets the
                // view hide that section when nothing matched.
                UserSectionProductViewModels = null;
                await RaisePropertyChanged(() => HasUserSectionProducts);
            }
        }
        #endregion
    }
}
