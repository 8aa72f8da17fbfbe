/*
 * Sets up the app at start: interfaces of types ending in Logic become lazy singletons, and a REST
 * service factory, the Akavache application name, two messenger subscriptions, the diagnostics and
 * cookies handlers and CustomAppStart are registered. A logout message sends the user to the
 * access screen. A login-to-add-as-favorite message bumps a counter in the local blob cache and
 * asks the user to log in when the count is a multiple of five.
 */
using System;
using Akavache;
using MvvmCross;
using MvvmCross.ViewModels;
using Refit.Insane.PowerPack.Services;
using MvvmCross.IoC;
using System.Reflection;
using MvvmCross.Plugin.Messenger;
using Quataza.Models.Messages;
using Quataza.Logic.Products;
using System.Reactive.Linq;
using Quataza.ViewModels.Login;
using MvvmCross.Navigation;
using Quataza.ViewModels.Helpers;
using Quataza.Interop.Analytics;
using Quataza.ViewModels.Base;
using Quataza.Content.Translations;
using Acr.UserDialogs;
using Quataza.Models.Constants;

namespace Quataza
{
    public class App : MvxApplication
    {
        /// <summary>
        /// Messenger subscriptions stay alive only while their token is referenced, so both tokens
        /// are kept in fields for the app's lifetime.
        /// </summary>
        MvxSubscriptionToken loginToAddAsFavoriteSubscription;
        MvxSubscriptionToken userLogoutSubscription;
        private const string CountAddWithoutAccountFavoriteCacheKey = "AddWithoutAccountFavoriteCount";

        public override void Initialize()
        {
            // All types which end with "Logic" should be initialized as Lazy Singletons.
            CreatableTypes(typeof(ProductLogic).GetTypeInfo().Assembly)
                .EndingWith("Logic")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            // Register the RestService
            Mvx.IoCProvider.RegisterType(() =>
            {
                // RegisterType with a factory runs this lambda on each resolve, so every consumer
                // gets a newly built service with caching and automatic retries against
                // SystemConstants.QuatazaUrl.
                return new RestServiceBuilder()
                    .WithCaching()
                    .WithAutoRetry()
                    .BuildRestService(typeof(App).GetTypeInfo().Assembly, () => SystemConstants.QuatazaUrl);
            });

            // Set before BlobCache.LocalMachine is first touched, because Akavache uses the name
            // to place its storage.
            BlobCache.ApplicationName = "Quataza";

            loginToAddAsFavoriteSubscription = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<LoginToAddAsFavoriteMessage>(OnLoginToAddAsFavoriteReceived);
            userLogoutSubscription = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<UserLogoutMessage>(OnUserLogOutReceived);

            //service diagnostics
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDiagnosticsHandler, AppCenterHandler>();
            // Unlike the lazy diagnostics registration above, this constructs the cookies handler
            // right away.
            Mvx.IoCProvider.ConstructAndRegisterSingleton<ICookiesHandler, OneTrustHandler>();
           

            System.Diagnostics.Debug.WriteLine("App RegisterAppStart SplashscreenViewModel");
            RegisterCustomAppStart<CustomAppStart>();
        }

        private void OnUserLogOutReceived(UserLogoutMessage obj)
        {
            Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<AccessScreenViewModel>();
        }

        private async void OnLoginToAddAsFavoriteReceived(LoginToAddAsFavoriteMessage message)
        {
            //check for presence of key
            ulong count = 0;
            try
            {
          
                // When the key does not exist yet, Akavache throws here, and the catch leaves
                // count at 0.
                count = await BlobCache.LocalMachine.GetObject<ulong>(CountAddWithoutAccountFavoriteCacheKey);

                count++;

                await BlobCache.LocalMachine.InsertObject(CountAddWithoutAccountFavoriteCacheKey, count);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            // Reaching here with 0 means the read threw, for example on the very first message, so
            // the key is seeded with 0 and the next message reads 0 and counts 1.
            if (count == 0)
            {
                try
                {
                    await BlobCache.LocalMachine.InsertObject(CountAddWithoutAccountFavoriteCacheKey, count);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
   
            // Example: messages 1 to 6 leave the stored count at 0, 1, 2, 3, 4, 5, so the prompt
            // shows on the 1st and 6th message and then on every fifth after.
            if (count % 5 == 0)
            {
                //display confirm pop up 
                UserDialogs.Instance.Confirm(new ConfirmConfig
                {
                    Title = Resources.confirmation,
                    Message = Resources.favorite_login_confirmation,
                    OkText = Resources.favorite_login_confirmation_login,
                    CancelText = Resources.favorite_login_confirmation_continue,
                    OnAction = isOk =>
                    {
                        // Only the OK button navigates to login; the continue button just
                        // dismisses the dialog.
                        if (isOk)
                        { 
                            Mvx.IoCProvider.Resolve<IMvxNavigationService>()
                                .Navigate<LoginViewModel>();
                        }
                    }
                });
            }
        }
    }
}
