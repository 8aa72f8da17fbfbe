/*
 * Drives the home products tab. Initialize loads help activities sorted by index, then the welcome
 * text and the user's favourite and section products. Messenger subscriptions made in the
 * constructor reload user data when the session expires and rebuild the favourite list whenever a
 * favourite changes, under a lock shared by all instances. Each time the view appears, it may open
 * the notation page or a home coachmark. The store locator button appears only for countries
 * listed in configuration, and its command opens either a browser page or the in-app locator,
 * depending on which list holds the country.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.Coachmarks;
using Quataza.Interop.MainServices;
using Quataza.Interop.Products;
using Quataza.Interop.Services;
using Quataza.Interop.Synchronization;
using Quataza.Interop.User;
using Quataza.Logic.Services;
using Quataza.Logic.Synchronization;
using Quataza.Logic.User;
using Quataza.Models.Constants;
using Quataza.Models.Entities;
using Quataza.Models.Enums;
using Quataza.Models.Extensions;
using Quataza.Models.Images;
using Quataza.Models.Messages;
using Quataza.Models.Synchronization;
using Quataza.Models.User;
using Quataza.Models;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Coachmarks;
using Quataza.ViewModels.MainServices;
using Quataza.ViewModels.MainServices.Entities;
using Quataza.ViewModels.Notation;
using Quataza.ViewModels.Products;
using Quataza.ViewModels.Search;
using Quataza.ViewModels.StoreLocator;
using Akavache.Sqlite3.Internal;
using Quataza.ViewModels.Partial.Converter;
using Xamarin.Essentials;

namespace Quataza.ViewModels.MainPage
{
    using Activity = Quataza.Models.Synchronization.Activity;
    public class ProductsViewModel : SearchBarViewModel
    {
        /// <summary>
        /// The tokens are kept in fields because a messenger subscription lasts only as long as its
        /// token is referenced.
        /// </summary>
        private MvxSubscriptionToken favoriteMessageToken;
        private MvxSubscriptionToken sessionExpiredToken;

        public List<HelpActivityViewModel> HelpActivities
        {
            get => helpActivities;
            set => SetProperty(ref helpActivities, value);
        }

        public string WelcomeMessage
        {
            get => welcomeMessage;
            set => SetProperty(ref welcomeMessage, value);
        }

        public bool ShowStoreLocatorButton
        {
            get
            {
                // With no configuration provider registered, the button is hidden.
                if(Mvx.IoCProvider.TryResolve(out IConfigurationProvider provider))
                {
                    var country = SystemConstants.ApplicationCountry.ToUpperInvariant();
                    // The country is upper-cased before the lookup, and a country found in either
                    // the external or the in-app list shows the button.
                    return provider.RegionsStoreLocatorExternal.Contains(country) || provider.RegionsStoreLocatorInApp.Contains(country);
                }

                return false;
            }
        }

        public MvxAsyncCommand OpenStoreLocatorCommand => openStoreLocatorCommand ?? (openStoreLocatorCommand = new MvxAsyncCommand(OpenStoreLocatorCommandExecute));
        /// <summary>
        /// Level passed to GetActivities when help activities are loaded.
        /// </summary>
        private int helpActivitiesLevel = 1;
        public string NoProductText => TranslationProvider.GetString("no_favorites_description");


        public ProductsViewModel(IMvxNavigationService navigationService, IServiceLogic serviceLogic, IProductNavigationProvider productNavigationProvider, IProductSynchronizer productSynchronizer
            , IProductLogic productLogic, IFavoriteLogic favoriteLogic, IUserLogic userLogic, IMvxMessenger messenger, INotationLogic notationLogic) : base(navigationService, serviceLogic, productNavigationProvider, productSynchronizer, productLogic, messenger)
        {
            this.favoriteLogic = favoriteLogic;
            this.userLogic = userLogic;

            Debug.WriteLine("ProductsViewModel FavoriteMessage Subscribe");
            // The handler type returns nothing, so the async lambda runs fire-and-forget and the
            // publisher does not wait for the list rebuild.
            favoriteMessageToken = messenger.Subscribe<FavoriteMessage>(async obj =>
            {
                await FavoriteMessageTokenReceived(obj);
            });

            sessionExpiredToken = messenger.Subscribe<UserSessionExpiredMessage>( UserSessionExpired);

            this.notationLogic = notationLogic;
        }

        /// <summary>
        /// This is async void to match the messenger handler signature, so the reload runs without
        /// the publisher waiting for it.
        /// </summary>
        private async void UserSessionExpired(UserSessionExpiredMessage message)
        {
            await LoadUserRelatedInformations();
        }
         
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Neither task is awaited, so ViewAppeared returns before either check decides whether
            // to navigate.
            ShowNotationPopUpIfNeeded();
            ShowCoachmarkIfNeeded();
        }

        public override async Task Initialize()
        {
            Debug.WriteLine("ProductsViewModel Initialize");
            await base.Initialize();
            // IsBusy is true while the activities and the user data load.
            IsBusy = true;
            SearchBarOnClickNavigationEnabled = true;
            // Activities are sorted by their model Index; a null result from GetActivities leaves
            // HelpActivities null.
            HelpActivities = (await ProductNavigationProvider.GetActivities(helpActivitiesLevel))?.ToViewModels<Activity, HelpActivityViewModel>()?.OrderBy(w => w?.Model?.Index)?.ToList();
            await LoadUserRelatedInformations();
            IsBusy = false;
        }

        private async Task LoadUserRelatedInformations()
        {
            // The translated template is stored in the field without a notification, and the
            // property read on the next line uses it as the format string, so the {0} placeholder
            // is replaced by the profile's first name. A guest gets products_welcome_title
            // instead.
            welcomeMessage = TranslationProvider.GetString("product_hello");
            WelcomeMessage = userLogic.IsLoggedIn ? string.Format(WelcomeMessage, userLogic?.UserProfile?.FirstName) : TranslationProvider.GetString("products_welcome_title");
            Debug.WriteLine("[ProductsViewModel] LoadUserRelatedInformations");
            var favoriteGUIDs = await favoriteLogic.GetFavoriteGUIDs();
            UserProductViewModels = await GetProducts(favoriteGUIDs);
            // Section products are loaded after the favourite products have been assigned.
            UserSectionProductViewModels = await GetSectionProducts();
        }

        /// <summary>
        /// Records a home visit only while the notation process is active. The visit is added
        /// before MustShowNotation is asked, so the current visit counts toward that decision.
        /// </summary>
        public async Task ShowNotationPopUpIfNeeded()
        {
            var notationActive = await notationLogic.IsNotationProcessActive();
            if (notationActive)
            {
                await notationLogic.AddHomeSeenOccurrence();
                var mustShowNotation = await notationLogic.MustShowNotation();
                if (mustShowNotation)
                {
                    await NavigationService.Navigate<NotationViewModel>();
                }
            }
        }
        public async Task ShowCoachmarkIfNeeded()
        {
            // Both the coachmark logic and the configuration must be registered, or nothing
            // happens.
            if(!Mvx.IoCProvider.TryResolve(out ICoachmarksLogic coachmarksLogic) || !Mvx.IoCProvider.TryResolve(out IConfigurationProvider configurationProvider))
            {
                return;
            }
            // The awaited coachmark call runs first even when home scan is inactive, and the
            // coachmark is shown only when both it and IsHomeScanActive are true.
            var shouldShow = await coachmarksLogic.ShouldShowAndSaveCoachmark(CoachmarkType.HOME) && configurationProvider.IsHomeScanActive;
            if (shouldShow)
            {
                await NavigationService.Navigate<CoachmarkHomeViewModel>();
            }
        }

        /// <summary>
        /// Rebuilds the favourite list from the stored GUIDs and then adjusts it by the message. On
        /// a removal it drops entries with the message's product id; on an addition it adds that
        /// product if it is missing. The static lock serialises these handlers across every
        /// instance, so overlapping messages do not interleave their list edits.
        /// </summary>
        protected virtual async Task FavoriteMessageTokenReceived(FavoriteMessage favoriteMessage)
        {
            using (await UserProductsLock.LockAsync())
            {
                var favoriteGUIDs = await favoriteLogic.GetFavoriteGUIDs();
                Debug.WriteLine("[ProductsViewModel] FavoriteMessageTokenReceived");
                foreach (var item in favoriteGUIDs)
                {
                    Debug.WriteLine("[ProductsViewModel] Favorite " + item);
                }
                UserProductViewModels = await GetProducts(favoriteGUIDs);

                // For example, a removal message for id 12 after a reload that still contains id
                // 12 removes every matching entry; if nothing matches and AddFavorite is false,
                // neither branch runs.
                var productsToRemove = UserProductViewModels?.Where(w => w.Model?.Id == favoriteMessage.ProductId)?.ToList(); 
                if (productsToRemove?.Count > 0 && !favoriteMessage.AddFavorite)
                {
                    foreach (var productToRemove in productsToRemove)
                    {
                        UserProductViewModels?.Remove(productToRemove);
                    }
                }
                else if (favoriteMessage.AddFavorite)
                {
                    var userProduct = await ProductLogic?.GetUserProduct(favoriteMessage?.ProductId);
                    // The product is added only when no entry already has its id, so a reload that
                    // already included it does not produce a duplicate.
                    if (userProduct != null && !UserProductViewModels.Any(product => product?.Model?.Id == userProduct?.Id))
                    {
                        Console.WriteLine("[Favorite] Add to UserProductViewModels " + userProduct.Id);
                        UserProductViewModels?.Add(userProduct.ToViewModel<UserProduct, UserProductViewModel>());
                    }
                }
                // Section products are reloaded on the main thread while the lock is still held.
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    Console.WriteLine($"[Favorite] Products count {UserProductViewModels?.Count} / {UserSectionProductViewModels?.Count}");
                    UserSectionProductViewModels = await GetSectionProducts();
                });
            }
        }

        private MvxAsyncCommand openStoreLocatorCommand;
        /// <summary>
        /// Static, so one lock is shared by every ProductsViewModel instance.
        /// </summary>
        private static AsyncLock UserProductsLock = new AsyncLock();
        private readonly IFavoriteLogic favoriteLogic;
        private readonly IUserLogic userLogic;
        private List<HelpActivityViewModel> helpActivities;
        private string welcomeMessage;
        private readonly INotationLogic notationLogic;

        /// <summary>
        /// Returns without action when no configuration is registered. Otherwise a country in the
        /// external list opens a web store locator, and any other country opens the in-app locator
        /// page.
        /// </summary>
        private async Task OpenStoreLocatorCommandExecute()
        {
            if(!Mvx.IoCProvider.TryResolve(out IConfigurationProvider config))
            {
                return;
            }

            AnalyticsHandler.LogCTAEvent("View store locator");
            string upperRegion = SystemConstants.ApplicationCountry.ToUpperInvariant();
            // The external list takes priority, so a country present in both lists opens the web
            // page.
            var isInWebview = config.RegionsStoreLocatorExternal.Contains(upperRegion);
            if (isInWebview)
            {
                await OpenWebviewStoreLocator(upperRegion);
                return;
            }

            await NavigationService.Navigate<StoreLocatorViewModel>();
        }

        async Task OpenWebviewStoreLocator(string region)
        {
            var upperLanguage = SystemConstants.ApplicationLanguage.ToUpperInvariant();
            string url = SystemConstants.WebviewStoreLocatorUrlFromRegionLanguage(region, upperLanguage);
            // A null or empty URL for this region and language pair ends the command without
            // opening anything.
            if(string.IsNullOrEmpty(url))
            {
                return;
            }

            // The mobile parameter is appended before the URL is opened with Xamarin.Essentials
            // Browser.
            url = SystemConstants.AddMobileParam(url);
            await Browser.OpenAsync(url);
        }
    }
}
