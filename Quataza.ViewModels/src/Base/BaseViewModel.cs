/*
 * Root view model for the app. It holds the navigation service, given to the constructor or
 * resolved from the MvvmCross IoC container, and lazily resolved analytics and translation
 * services. It also defines shared commands: close, open login, go to the home tab and open the
 * scanner. Busy tracking is reference counted: each StartBusyContext call adds one, and disposing
 * the returned BusyContext removes one. IsBusy stays true while any context is still open. On
 * appearing, the screen is logged to analytics when PageNameToTrack is set. On destroy, a pending
 * CloseCompletionSource is cancelled.
 */
using System;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Interop.Analytics;
using Quataza.Interop.Synchronization;
using Quataza.Interop.Translations;
using Quataza.Models;
using Quataza.Models.Enums;
using Quataza.Models.Images;
using Quataza.Models.Translations;
using Quataza.ViewModels.Bear;
using Quataza.ViewModels.Cookies;
using Quataza.ViewModels.Helpers;
using Quataza.ViewModels.Locator;
using Quataza.ViewModels.Login;
using Quataza.ViewModels.MainPage;
using Xamarin.Essentials;
using Acr.UserDialogs;

namespace Quataza.ViewModels.Base
{
    public abstract class BaseViewModel : MvxViewModel
    {
        object instancelock = new object();

        /// <summary>
        /// Both services are resolved from the container on first use rather than in the
        /// constructor. This lets the parameterless constructor work before callers pass anything
        /// in.
        /// </summary>
        private readonly Lazy<IAnalyticsHandler> lazyAnalyticsHandler = new Lazy<IAnalyticsHandler>(() => Mvx.IoCProvider.Resolve<IAnalyticsHandler>());
        private readonly Lazy<ITranslationProvider> lazyTranslationProvider = new Lazy<ITranslationProvider>(() => Mvx.IoCProvider.Resolve<ITranslationProvider>());

        private MvxAsyncCommand closeViewModelCommand;
        private MvxCommand openLoginCommand;
        private MvxCommand goToHomeCommand;
        private MvxAsyncCommand openScanCommand;

        /// <summary>
        /// This is the number of open busy contexts, and IsBusy is derived from it.
        /// </summary>
        int taskCount = 0;
        bool isBusy;

        protected IMvxNavigationService NavigationService { get; private set; }

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }
        public MvxAsyncCommand CloseViewModelCommand => closeViewModelCommand ?? (closeViewModelCommand = new MvxAsyncCommand(CloseViewModelCommandExecute));
        public MvxCommand OpenLoginCommand => openLoginCommand ?? (openLoginCommand = new MvxCommand(OpenLoginCommandExecute));
        public MvxCommand GoToHomeCommand => goToHomeCommand ?? (goToHomeCommand = new MvxCommand(GoToHomeCommandExecute));
        public MvxAsyncCommand OpenScanCommand => openScanCommand ?? (openScanCommand = new MvxAsyncCommand(OpenScanCommandExecute));
        public IAnalyticsHandler AnalyticsHandler => lazyAnalyticsHandler.Value;
        public ITranslationProvider TranslationProvider => lazyTranslationProvider.Value;

        protected virtual string PageNameToTrack { get; set; } = string.Empty;

        public bool IsBusy
        {
            get => isBusy;
            set
            {
                SetProperty(ref isBusy, value);
                RaisePropertyChanged(nameof(IsNotBusy));
            }
        }

        public bool IsNotBusy
        {
            get
            {

                return !IsBusy;
            }
        }

        /// <summary>
        /// The configuration provider is resolved on every read. If it resolves to null, scanning
        /// is treated as disabled.
        /// </summary>
        public bool IsScanFeatureEnabled => Mvx.IoCProvider.Resolve<IConfigurationProvider>()?.IsHomeScanActive ?? false;

        protected BaseViewModel(IMvxNavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        protected BaseViewModel()
        {
            NavigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        }

        protected virtual async Task CloseViewModelCommandExecute()
        {
            await NavigationService.Close(this);
        }

        #region Busy

        /// <summary>
        /// Indicates that the view model is busy for the duration of the handle
        /// </summary>
        public virtual BusyContext StartBusyContext()
        {
            // For example, with two overlapping contexts the count goes 1, then 2. Disposing the
            // first leaves 1, so the view model is still busy. Disposing the second leaves 0, and
            // IsBusy becomes false.
            UpdateBusyState(1);
            return new BusyContext(() => UpdateBusyState(-1));
        }
        
        protected virtual void OnIsBusyChanged()
        {
        }

        private void UpdateBusyState(int count)
        {
            // The lock makes the counter update and the IsBusy assignment one step, so contexts
            // ended on different threads cannot lose a count.
            lock (instancelock)
            {
                taskCount += count;

                IsBusy = taskCount > 0;
            }
        }

        public override void ViewAppeared()
        {
            // Subclasses that leave PageNameToTrack empty are not tracked.
            if (!string.IsNullOrEmpty(PageNameToTrack))
            {
                AnalyticsHandler.LogOpenScreenEvents(PageNameToTrack);
            }
            System.Diagnostics.Debug.WriteLine($"View Appeared {this}");
            base.ViewAppeared();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Cancels a close result that nobody completed, so code awaiting CloseCompletionSource
            // does not wait forever once the view is gone.
            if (CloseCompletionSource != null && !CloseCompletionSource.Task.IsCompleted && !CloseCompletionSource.Task.IsFaulted)
                CloseCompletionSource?.TrySetCanceled();

            base.ViewDestroy(viewFinishing);
        }
        #endregion

        #region Command Executes

        private void OpenLoginCommandExecute()
        {
            // Opens login with true as its navigation parameter.
            NavigationService.Navigate<LoginViewModel, bool>(true);
        }

        private void GoToHomeCommandExecute()
        {
            // Opens the main page with the Home tab as the parameter.
            NavigationService.Navigate<TabPage>(typeof(MainPageViewModel), TabPage.Home);
        }

        private async Task OpenScanCommandExecute()
        {
            #region Cookie check
            // A null cookie handler or a null flag does not count as false, so only an explicit
            // false takes this branch.
            if (Mvx.IoCProvider.Resolve<ICookiesHandler>()?.FunctionalitiesEnabled == false)
            {
                if (Mvx.IoCProvider.TryResolve(out IUserDialogs userDialogs))
                {
                    Mvx.IoCProvider.TryResolve(out ITranslationProvider translationProvider);
                    var config = new ConfirmConfig
                    {
                        Title = translationProvider.GetString("tracking_scan_redirect_title"),
                        Message = translationProvider.GetString("tracking_scan_redirect_content"),
                        OkText = translationProvider.GetString("camera_permission_ok"),
                        CancelText = translationProvider.GetString("camera_permission_cancel"),
                    };
                    // If the confirm dialog throws, the value stays false, so the error is handled
                    // as a declined prompt.
                    bool userNeedFunctionalitiesEnabled = false;
                    try
                    {
                        userNeedFunctionalitiesEnabled = await userDialogs
                            .ConfirmAsync(config);
                    }
                    catch (Exception exception)
                    {
                        System.Console.WriteLine($"CheckCameraPermission error {exception}");
                    }

                    if (userNeedFunctionalitiesEnabled)
                    {
                        try
                        {
                            await NavigationService.Navigate<NavigationBool>(typeof(CookiesDetailsViewModel));
                        }
                        catch (Exception exception)
                        {
                            System.Console.WriteLine($"Access to Cookies error {exception}");
                        }
                    }
                }
                // Whether or not the user opened the cookie settings, this path ends here and the
                // scanner is not opened.
                return;
            }
            #endregion

            // The scanner opens only after the camera permission check returns true.
            if (await CameraPermission.CheckCameraPermission(true))
            {
                await Task.Delay(10);
                await NavigationService.Navigate<BearViewModel>();
            }
        }
        #endregion
    }
}
