/*
 * Backs the main tabbed page. It receives the starting tab, starts product synchronization,
 * restores cached favorites, replays a favorite action saved before login, and logs screen
 * analytics as tabs change. Initialize runs these steps in order; product sync is started first
 * but left running in the background. TrackingTab maps tab positions to analytics labels and
 * starts empty, so TrackCurrentTab logs nothing until it is filled. ViewAppeared subscribes to
 * push notifications when a handler is registered.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Interop.Synchronization;
using Quataza.Interop.User;
using Quataza.Models.Enums;
using Quataza.Models.Messages;
using Quataza.Models.User;
using Quataza.ViewModels.Base;
using Quataza.Interop.Products;
using Quataza.Models.Constants;
using System.Net.Http;
using Refit.Insane.PowerPack.Data;
using Quataza.Models.Responses;
using Quataza.Interop.Services;
using Quataza.Models.Helpers;
using Quataza.ViewModels.Notation;
using Quataza.Interop.Synchronization.Models;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.Settings;

namespace Quataza.ViewModels.MainPage
{
    public class MainPageViewModel : BaseViewModel, IMvxViewModel<TabPage>
    {
        private readonly IProductSynchronizer productSynchronizer;
        private readonly IUserLogic userLogic;
        private readonly IFavoriteLogic favoriteLogic;
        private readonly IMvxMessenger messenger;
        private readonly INotationLogic notationLogic;
        private readonly IConfigurationProvider config;

        public List<string> TrackingTab { get; set; } = new List<string>();
        /// <summary>
        /// Stays on the assistance tab unless Prepare supplies another one.
        /// </summary>
        public TabPage FirstTabPage { get; private set; } = TabPage.Assistance;

        public MainPageViewModel(IMvxMessenger messenger, IMvxNavigationService navigationService, IProductSynchronizer productSynchronizer, IConfigurationProvider config, IUserLogic userLogic, IFavoriteLogic favoriteLogic, INotationLogic notationLogic) : base(navigationService)
        {
            this.messenger = messenger;
            this.productSynchronizer = productSynchronizer;
            this.userLogic = userLogic;
            this.favoriteLogic = favoriteLogic;
            this.notationLogic = notationLogic;
            this.config = config;
        }


        /// <summary>
        /// Analytics
        /// </summary>
        public void TrackCurrentTab(int position)
        {
            // Positions at or beyond the label count are ignored. For the product tab, two events
            // are logged: "Homepage product" and then a label that depends on login state. The
            // guest assistance label is swapped for the logged-in one when a user is logged in.
            if (position < TrackingTab.Count)
            {
                var trackValue = TrackingTab[position];
                if (trackValue == "Homepage assistance guest" && userLogic.IsLoggedIn)
                {
                    trackValue = "Homepage assistance loged in";
                }
                else if (trackValue == "Homepage product")
                {
                    AnalyticsHandler.LogOpenScreenEvents("Homepage product");
                    trackValue = userLogic.IsLoggedIn ? "Homepage logged" : "Homepage guest";
                }

                AnalyticsHandler.LogOpenScreenEvents(trackValue);
            }
        }

        public void Prepare(TabPage tabPage)
        {
            FirstTabPage = tabPage;
        }

        public override async Task Initialize()
        {
            // Source Welcome a été affichée on kill jalrinor
            messenger.Publish(new CloseJalriNorMessage(this));

            // The synchronization task is kept but not awaited, so favorites and the deeplink are
            // handled without waiting for products to finish syncing.
            var dontWait = SynchronizeProducts();

            // Cached favorites are synchronized before the saved favorite deeplink is replayed.
            await userLogic.SynchronizeCachedFavorites();

            await HandleFavoriteDeeplinkAfterLogin();

            await base.Initialize();
        }

        public override void ViewAppeared()
        {
            if (Mvx.IoCProvider.TryResolve(out IPushNotificationsHandler pushHandler))
            {
                pushHandler.Subscribe();
                // Only the presence of the token is logged, never its value.
                var fcmToken = pushHandler.GetFCMToken();
                Console.WriteLine("[Firebase] FCM token " + (string.IsNullOrEmpty(fcmToken) ? "missing" : "available"));
            }

            base.ViewAppeared();
        }

        private async Task HandleFavoriteDeeplinkAfterLogin()
        {
            var favoriteProductAfterLogin = await userLogic.GetFavoriteProductAfterLogin();
            // Guests do nothing here, and their saved id is kept. For logged-in users, the id is
            // cleared before the deeplink runs, so the add-favorite action is replayed at most
            // once.
            if(!String.IsNullOrEmpty(favoriteProductAfterLogin) && userLogic.IsLoggedIn)
            {
                await userLogic.SaveFavoriteProductAfterLogin(string.Empty); // erase it
                // For example, an id of 42 yields the protocol prefix followed by
                // product/42/addFavorite, which the shared deeplink handler then processes.
                ViewModels.Helpers.DeeplinkHandler.Handle($"{SystemConstants.DeeplinkProtocolName}product/{favoriteProductAfterLogin}/addFavorite");
            }
        }

        private async Task SynchronizeProducts()
        {
            await this.productSynchronizer.Synchronize();
        }
    }
}
