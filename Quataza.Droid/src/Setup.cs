/*
 * Configures MvvmCross for the Android app. It registers custom binding targets and builds the IoC
 * container with platform handlers and shared logic services. It also swaps in CustomMvxPresenter,
 * loads the Color and Visibility plugins and routes logging to NLog. After base initialisation it
 * records the screen density and subscribes to session-expired messages, which raise a confirm
 * dialog offering to go to login.
 */
using System;
using Acr.UserDialogs;
using Android.Content;
using Microsoft.Extensions.Logging;
using MvvmCross;
using NLog.Extensions.Logging;
using Quataza.Droid.CustomBindings;
using Plugin.CurrentActivity;
using Quataza.Interop.Products;
using Quataza.Interop.Settings;
using Quataza.Interop.Synchronization;
using Quataza.Logic.Services;
using Quataza.Logic.Products;
using Quataza.Logic.User;
using Quataza.Models.Messages;
using Acr.UserDialogs;
using Quataza.Droid.Handlers;
using Quataza.Droid.Synchronization;
using Quataza.Logic.Help;
using Quataza.Interop.Help;

using Quataza.Interop.Translations;
using Quataza.Droid.Helpers;
using Quataza.Interop.Providers;
using Quataza.Interop.Analytics;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using Quataza.Interop.Services;
using Quataza.Interop.Webviews;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Plugin;
using MvvmCross.Plugin.Color;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Plugin.Visibility;
using MvvmCross.ViewModels;
using Quataza.Content.Translations;
using Quataza.ViewModels.Login;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Core;
using Quataza.Droid.MVVMCross.Presenter;
using Quataza.Models.Constants;
using Firebase;
using Quataza.Interop.User;
using Quataza.Interop.MainServices;
using Quataza.Logic.MainServices;

namespace Quataza.Droid
{
    public class Setup : MvxAndroidSetup<App>
    {
        /// <summary>
        /// Each Register call adds custom target bindings to the registry so that layouts can bind
        /// to those view properties.
        /// </summary>
        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            GlideImageUrlBinding.Register(registry);
            GlideRoundedImageUrlBinding.Register(registry);
            Mvvmcross.CustomBindings.FadeInBinding.Register(registry);
            Mvvmcross.CustomBindings.AsteriskToStarImageBinding.Register(registry);
            Mvvmcross.CustomBindings.ArrowDirectionFromBoolBinding.Register(registry);
            EditTextImeActionBinding.Register(registry);
            FavoriteImageBinding.Register(registry);
            ViewColorFilterBinding.Register(registry);
            WebviewUrlBinding.Register(registry);
            HtmlTextBinding.Register(registry);
            HtmlTextNoInteractionBinding.Register(registry);
            Mvvmcross.CustomBindings.BoolToCheckImageBinding.Register(registry);
        }

        protected override IMvxIoCProvider CreateIocProvider()
        {
            // One synchronizer instance backs both IProductSynchronizer and
            // IProductNavigationProvider, so state set through one interface is seen through the
            // other.
            var synchronizer = new FirebaseProductSynchronizer();

            // The base container is built first, and the registrations below are added to it
            // before it is returned.
            var iocProvider = base.CreateIocProvider();
            iocProvider.RegisterSingleton<IProductSynchronizer>(synchronizer);
            iocProvider.RegisterSingleton<IProductNavigationProvider>(synchronizer);

            // Created right away here, unlike the factory and lazy registrations below.
            iocProvider.RegisterSingleton<IConfigurationProvider>(new FirebaseConfigurationProvider());

            // The factory defers reading UserDialogs.Instance until the interface is resolved, so
            // UserDialogs.Init must have run before the first resolve.
            iocProvider.RegisterSingleton<IUserDialogs>(() => UserDialogs.Instance);
            // Built on first resolve; its constructor resolves ICookiesHandler, which must be
            // registered by then.
            iocProvider.LazyConstructAndRegisterSingleton<IPushNotificationsHandler>(() => new AndroidPushNotificationsHandler());
            iocProvider.RegisterSingleton<ITranslationProvider>(new TranslationAndroidProvider());

            // RegisterType builds a new instance on every resolve, for this registration and each
            // RegisterType below.
            iocProvider.RegisterType<IServiceLogic, ServiceLogic>();

            iocProvider.RegisterType<IInAppBrowserHandler, InAppBrowserHandler>();

            iocProvider.RegisterType<IOpenSettingsHandler, OpenSettingsHandler>();

            iocProvider.RegisterType<IBearProvider, BearProvider>();

            // Because each resolve yields a new AndroidAnalyticsHandler, the two-second
            // repeat-screen filter only covers calls made through the same instance, and each
            // construction reapplies the analytics consent flag.
            iocProvider.RegisterType<IAnalyticsHandler, AndroidAnalyticsHandler>();

            iocProvider.RegisterType<IProductLogic, ProductLogic>();

            iocProvider.RegisterType<IFavoriteLogic, FavoriteLogic>();

            iocProvider.RegisterType<INotationLogic, NotationLogic>();

            iocProvider.RegisterType<IUserLogic, UserLogic>();

            iocProvider.RegisterType<IHelpLogic, HelpLogic>();

            iocProvider.RegisterType<IMainServicesLogic, MainServicesLogic>();
          
            return iocProvider;
        }

        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            // Runs after base initialisation, so the container can resolve the messenger for the
            // subscription below.
            base.InitializeLastChance(iocProvider);

            SystemConstants.ScreenDensity = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;

            // The token is kept in a field because the messenger holds subscriptions weakly by
            // default; a dropped token would end the subscription.
            sessionExpiredSubscription = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<UserSessionExpiredMessage>(
                OnUserSessionExpired);
        }

        public override void LoadPlugins(IMvxPluginManager pluginManager)
        {
            base.LoadPlugins(pluginManager);

            // Ensures the Color and Visibility plugins are loaded after the base plugin set.
            pluginManager.EnsurePluginLoaded<MvvmCross.Plugin.Color.Platforms.Android.Plugin>();
            pluginManager.EnsurePluginLoaded<MvvmCross.Plugin.Visibility.Platforms.Android.Plugin>();
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // Using CustomMvxPresenter makes RemoveAncestorFromBackstackAttribute on activities
            // take effect.
            return new CustomMvxPresenter(AndroidViewAssemblies);
        }

        private IDisposable sessionExpiredSubscription;

        private void OnUserSessionExpired(UserSessionExpiredMessage obj)
        {
     
            // The top activity may be null, and the check below covers that case.
            var currentActivity = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

            // No dialog is shown when there is no top activity, or when it is the splash or login
            // screen.
            if (currentActivity is object
                && !(currentActivity is Views.Login.SplashscreenActivity)
                && !(currentActivity is global::Views.Login.LoginActivity))
            {
                // The texts come from the shared translation resources. Only an OK answer
                // navigates to LoginViewModel; cancelling just closes the dialog.
                Acr.UserDialogs.UserDialogs.Instance.Confirm(
                    new ConfirmConfig
                    {
                        Title = Resources.expired_title,
                        Message = Resources.expired_message,
                        OkText = Resources.expired_yes,
                        CancelText = Resources.expired_no,
                        OnAction = (ok) =>
                        {
                            if (ok)
                                Mvx.IoCProvider.Resolve<IMvxNavigationService>()
                                    .Navigate<LoginViewModel>();
                        }
                    }
                );
            }
        }

        /// <summary>
        /// The log provider and the log factory below both use NLog, so MvvmCross logging follows
        /// the NLog configuration.
        /// </summary>
        protected override Microsoft.Extensions.Logging.ILoggerProvider CreateLogProvider()
        {
            return new NLogLoggerProvider();
        }

        protected override ILoggerFactory CreateLogFactory()
        {
            return new NLogLoggerFactory();
        }

        /// <summary>
        /// Errors during app initialisation are logged and rethrown, so startup does not continue
        /// if App.Initialize throws.
        /// </summary>
        protected override void InitializeApp(IMvxPluginManager pluginManager, IMvxApplication app)
        {
            try
            {
                base.InitializeApp(pluginManager, app);
            }
            catch (Exception e)
            {
                // throw; rethrows the same exception with its original stack trace after it has
                // been written to the console.
                Console.WriteLine(e);
                throw;
            }
        }

        protected override IMvxApplication InitializeMvxApplication(IMvxIoCProvider iocProvider)
        {
            // Defers entirely to the base implementation.
            return base.InitializeMvxApplication(iocProvider);
        }
    }
}


# region Preserved anotations

namespace Quataza.Droid.RefitInternalGenerated
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The Xamarin linker recognises this attribute by its name, whatever namespace it lives in, so
    /// code marked with it is kept in linked builds.
    /// </summary>
    [ExcludeFromCodeCoverageAttribute]
    [AttributeUsageAttribute(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface | System.AttributeTargets.Enum | System.AttributeTargets.Delegate)]
    sealed class PreserveAttribute : System.Attribute
    {
        /// <summary>
        /// AllMembers keeps every member of a marked type; Conditional keeps a marked member only
        /// when its declaring type is kept.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
    }
}
#endregion
