/*
 * Runs the whole start-up sequence in Initialize, awaiting each step in order. The remote
 * configuration is loaded first because the country list reads it. Then the language is applied
 * and consent and diagnostics start. Only then is the splash closed and one first screen opened.
 * The country screen may be shown in between; its result is not used here, since that screen
 * applies the choice itself.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;
using Quataza.Interop.Analytics;
using Quataza.Interop.Synchronization;
using Quataza.Interop.User;
using Quataza.Models.Constants;
using Quataza.Models.Enums;
using Quataza.Models.Firebase;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Helpers;
using Quataza.ViewModels.Language;
using Quataza.ViewModels.MainPage;
using Quataza.ViewModels.Onboarding;

namespace Quataza.ViewModels.Login
{
    /// <summary>
    /// Start-up flow: configuration, language, consent and diagnostics, then the first screen:
    /// onboarding on a fresh launch, the main page for a restored session, else the access screen
    /// until it has been seen once.
    /// </summary>
    public class SplashscreenViewModel : BaseViewModel
    {
        private readonly IConfigurationProvider configurationProvider;
        private readonly IUserLogic userLogic;
        private readonly ICookiesHandler cookiesHandler;
        private readonly IDiagnosticsHandler diagnosticsHandler;

        public SplashscreenViewModel(IMvxNavigationService navigationService, IConfigurationProvider configurationProvider, IUserLogic userLogic, ICookiesHandler cookiesHandler, IDiagnosticsHandler diagnosticsHandler) : base(navigationService)
        {
            this.configurationProvider = configurationProvider;
            this.userLogic = userLogic;
            this.cookiesHandler = cookiesHandler;
            this.diagnosticsHandler = diagnosticsHandler;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            await configurationProvider.Load();

            // A choice made before is kept; without one the phone's region and language apply, and
            // the configuration may offer the choice at start-up.
            RegionLanguageSet chosenLanguage = null;
            try
            {
                // Akavache throws KeyNotFoundException for a missing key, which here just means no
                // earlier choice exists.
                chosenLanguage = await BlobCache.LocalMachine.GetObject<RegionLanguageSet>("ChosenLanguage");
            }
            catch (KeyNotFoundException)
            {
            }

            await LanguagesHelper.ConfigureApplicationLanguage(chosenLanguage != null ? LanguagesHelper.GetLanguageConfig(chosenLanguage) : LanguagesHelper.GetLanguageConfigFromPhoneConstants());
            if (chosenLanguage == null && LanguagesHelper.IsLanguageChoiceAtStartUpAvailable())
            {
                // Passing false tells the country screen that it was opened from start-up.
                await NavigationService.Navigate<bool, RegionLanguageSet>(typeof(ChangeCountryViewModel), false);
            }

            try
            {
                // Runs after the language step because it is given the application language; a
                // failure is printed and start-up continues.
                await cookiesHandler.Init(SystemConstants.ApplicationLanguage);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            diagnosticsHandler.Init();

            // The splash is closed before any of the screens below is opened.
            await NavigationService.ChangePresentation(new MvxClosePresentationHint(this));
            // A fresh launch wins over any session. Otherwise, a token login whose profile is
            // Valid or NotCompleted opens the main page. A null profile or another status falls
            // through to ShouldUserSeeLoginScreen, which chooses between the access screen and the
            // main page.
            if (await userLogic.FreshLaunchOnConfig())
            {
                await NavigationService.Navigate<OnboardingViewModel>();
            }
            else if (await userLogic.LoginFromTokenAndGetUserProfile() is var profile && (profile?.Status == UserProfileStatus.Valid || profile?.Status == UserProfileStatus.NotCompleted))
            {
                await NavigationService.Navigate<MainPageViewModel>();
            }
            else if (await userLogic.ShouldUserSeeLoginScreen())
            {
                await NavigationService.Navigate<AccessScreenViewModel>();
            }
            else
            {
                await NavigationService.Navigate<MainPageViewModel>();
            }
        }
    }
}
