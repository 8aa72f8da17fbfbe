/*
 * Backs the settings screen: labels for region, language, cookies and app version, plus commands
 * for legal info, language change, cookie settings and logout. Initialize must run before the
 * labels mean anything. It reads the chosen region and language from the local Akavache cache and
 * the cookie text from the consent SDK's banner data, then raises change notifications for all
 * properties. Commands are created on first access and the same instance is reused afterwards.
 * Logout always asks for confirmation, and a language change asks only when a user is logged in.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Akavache;
using MvvmCross;
using MvvmCross.Commands;
using OneTrust;
using Quataza.Content.Translations;
using Quataza.Interop.User;
using Quataza.Models;
using Quataza.Models.Constants;
using Quataza.Models.Cookies;
using Quataza.Models.Firebase;
using Quataza.ViewModels.Cookies;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Language
{
    public class SettingsViewModel : Base.BaseViewModel
    {
        public string RegionLabel { get; protected set; }
        public string LanguageLabel { get; protected set; }

        public bool IsLogoutDisplayed { get; protected set; } = false;

        public string CookieLabel { get; protected set; }

        public Color HighLightColor => yellow;

        public string Version
        {
            get
            {
                // Joins the translated label, version and build. For example, version 1.2.0 and
                // build 45 give the label followed by " 1.2.0 - 45".
                return Resources.version_label+ " " + AppInfo.VersionString + " - " + AppInfo.BuildString;
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            try
            {
                // If this read throws, the catch below leaves currentRegionLanguageSet null and
                // CookieLabel unset, and the label lookups further down still run with null
                // values.
                currentRegionLanguageSet = await BlobCache.LocalMachine.GetObject<RegionLanguageSet>("ChosenLanguage");
                Debug.WriteLine($"SettingsViewModel : LoadContent() : Config from cache {currentRegionLanguageSet?.Region} {currentRegionLanguageSet?.Language}");
                var dataForBanner = CMPSDK.sharedInstance?.dataForBanner?.ToObject<DataForBanner>();
                // An empty or missing ManageMySettingsText falls back to the cookies_manage_title
                // resource.
                CookieLabel = string.IsNullOrEmpty(dataForBanner?.ManageMySettingsText) ? Resources.ResourceManager.GetString("cookies_manage_title") : dataForBanner.ManageMySettingsText;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            // ResourceManager.GetString returns null for an unknown key, so the raw language code
            // is shown instead. The language code is used as it is, while the region below is
            // lowercased first.
            LanguageLabel = Resources.ResourceManager.GetString($"change_language_{currentRegionLanguageSet?.Language}") ?? currentRegionLanguageSet?.Language;
            // For example, a DisplayedRegion of "BE" looks up change_language_region_be.
            RegionLabel = Resources.ResourceManager.GetString($"change_language_region_{currentRegionLanguageSet?.DisplayedRegion?.ToLowerInvariant()}") ??
                          currentRegionLanguageSet?.DisplayedRegion;

            // Without a registered IUserLogic the logout entry stays hidden.
            if (Mvx.IoCProvider.TryResolve<IUserLogic>(out var userlogic))
            {
                IsLogoutDisplayed = userlogic.IsLoggedIn;
            }

            // The properties above use plain protected setters that raise no notifications, so
            // this one call refreshes the bindings.
            await RaiseAllPropertiesChanged();
        }

        private MvxAsyncCommand legalInfoCommand;
        public MvxAsyncCommand LegalInfoCommand
        {
            get
            {
                return legalInfoCommand ?? (legalInfoCommand = new MvxAsyncCommand(LegalInfoCommandExecute));
            }
        }

        private MvxAsyncCommand changeLanguageCommand;
        public MvxAsyncCommand ChangeLanguageCommand
        {
            get
            {
                return changeLanguageCommand ?? (changeLanguageCommand = new MvxAsyncCommand(ChangeLanguageCommandExecute));
            }
        }

        private MvxAsyncCommand changeCookiesCommand;
        public MvxAsyncCommand ChangeCookiesCommand
        {
            get
            {
                return changeCookiesCommand ?? (changeCookiesCommand = new MvxAsyncCommand(ChangeCookiesCommandExecute));
            }
        }

        /// <summary>
        /// Filled by Initialize and compared with the new choice in NavigateToChangeLanguage.
        /// </summary>
        RegionLanguageSet currentRegionLanguageSet;
        MvxCommand logoutCommand;
        public MvxCommand LogOutCommand => logoutCommand ?? (logoutCommand = new MvxCommand(LogOutCommandExecute));

        private Task LegalInfoCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("View privacy statement");
            // The translated URL goes through AddMobileParam before opening, and the returned task
            // lets the command await the browser launch.
            var url = SystemConstants.AddMobileParam(TranslationProvider.GetString("myweber_settings_gdpr_url"));
            return Browser.OpenAsync(url);
        }

        private async Task ChangeLanguageCommandExecute()
        {
            if (Mvx.IoCProvider.TryResolve<IUserLogic>(out var userlogic) && userlogic.IsLoggedIn)
            {
                // Confirm is not awaited, so the command finishes before the user answers, and
                // navigation happens in OnAction only on OK.
                UserDialogs.Instance.Confirm(new ConfirmConfig
                {
                    Message = TranslationProvider.GetString("settings_popup_change_language"),
                    CancelText = TranslationProvider.GetString("settings_popup_change_language_no"),
                    OkText = TranslationProvider.GetString("settings_popup_change_language_yes"),
                    OnAction = async (bool isOk) =>
                    {
                        if (!isOk)
                            return;

                        await NavigateToChangeLanguage();
                    }
                });
            }
            else
            {
                await NavigateToChangeLanguage();
            }

        }

        private async Task ChangeCookiesCommandExecute()
        {
            await NavigationService.Navigate<NavigationBool>(typeof(CookiesDetailsViewModel));
        }

        private async Task NavigateToChangeLanguage()
        {
            RegionLanguageSet languageRegionChoice = null;
            try
            {
                // ChangeCountryViewModel receives true and returns the picked set; a navigation
                // failure is logged and leaves the choice null.
                languageRegionChoice =
                    await NavigationService.Navigate<bool, RegionLanguageSet>(typeof(ChangeCountryViewModel),
                        true);
            }
            catch (Exception e)
            {
                Console.WriteLine($"[SettingsViewModel][NavigateToChangeLanguage] Error {e}");
            }

            // && binds tighter than ||, so this returns when nothing was picked or when both
            // language and region equal the cached ones. For example, cached fr/BE and picked
            // fr/FR does not return here.
            if (languageRegionChoice == null || languageRegionChoice?.Language == currentRegionLanguageSet?.Language && languageRegionChoice?.Region == currentRegionLanguageSet?.Region)
            {
                return;
            }
        }

        private void LogOutCommandExecute()
        {
            // Logout runs only after the user confirms. It is called with true and is skipped if
            // IUserLogic is not registered.
            UserDialogs.Instance.Confirm(new ConfirmConfig
            {
                Title = TranslationProvider.GetString("myweber_logout_title"),
                Message = TranslationProvider.GetString("myweber_logout_description"),
                CancelText = TranslationProvider.GetString("myweber_logout_cancel"),
                OkText = TranslationProvider.GetString("myweber_logout_Ok"),
                OnAction = isOk =>
                {
                    if (isOk)
                    {
                        AnalyticsHandler.LogCTAEvent("Log out");
                        if (Mvx.IoCProvider.TryResolve<IUserLogic>(out var mUserLogic))
                        {
                            mUserLogic.Logout(true);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Color.FromArgb with three components sets full alpha, so the highlight is opaque.
        /// </summary>
        readonly Color yellow = Color.FromArgb(255, 235, 0);
    }
}
