/*
 * Backs the consent banner. Initialize copies the banner data from the shared CMPSDK instance into
 * a DataForBanner, and the text properties read from it, with a resource fallback only for the
 * title. Accept all and reject all pass the choice to the SDK, copy it onto the ICookiesHandler
 * flags when one is registered, then complete the navigation result with true and close. Custom
 * settings opens CookiesDetailsViewModel and closes this screen only when that screen returns
 * true. The policy link and its label both depend on the application country and language, falling
 * back to the phone region and language when no application language is set.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;
using OneTrust;
using Quataza.Interop.Analytics;
using Quataza.Models;
using Quataza.Models.Constants;
using Quataza.Models.Cookies;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Messages.Cookies;
using Xamarin.Essentials;
using Quataza.Content.Translations;
using Quataza.Interop.Navigation;
using Quataza.Interop.Translations;
using Quataza.ViewModels.Messages;

namespace Quataza.ViewModels.Cookies
{
    public class CookieGestureViewModel : BaseViewModel, IMvxViewModelResult<NavigationBool>
    {
        MvxAsyncCommand? allAcceptCommand;
        MvxAsyncCommand? goToCustomCommand;
        MvxAsyncCommand? allRefuseCommand;
        MvxAsyncCommand? goToPolicyWebView;

        /// <summary>
        /// Null until Initialize runs, or when the SDK has no banner data; every banner text
        /// property then yields null, except BannerTitle, which falls back to a resource string.
        /// </summary>
        DataForBanner? banner;

        public CookieGestureViewModel()
        {
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            banner = CMPSDK.sharedInstance?.dataForBanner?.ToObject<DataForBanner>();
        }

        /// <summary>
        /// Each command is created on first read and cached in its backing field, so bindings get
        /// the same instance every time.
        /// </summary>
        public MvxAsyncCommand AllAcceptCommand => allAcceptCommand ?? (allAcceptCommand = new MvxAsyncCommand(AllAcceptCommandExecute));
        public MvxAsyncCommand GoToCustomCommand => goToCustomCommand ?? (goToCustomCommand = new MvxAsyncCommand(GoToCustomCommandExecute));
        public MvxAsyncCommand AllRefuseCommand => allRefuseCommand ?? (allRefuseCommand = new MvxAsyncCommand(AllRefuseCommandExecute));
        public MvxAsyncCommand GoToPolicyWebView => goToPolicyWebView ?? (goToPolicyWebView = new MvxAsyncCommand(GoToPolicyWebViewExecute));

        /// <summary>
        /// A missing or empty banner title falls back to the cookies_manage_title resource.
        /// </summary>
        public string? BannerTitle => string.IsNullOrEmpty(banner?.BannerTitle) ? Resources.ResourceManager.GetString("cookies_manage_title") : banner.BannerTitle;
        public string? BannerNoticeText => banner?.BannerNoticeText;
        public string? ManageSettingText => banner?.ManageMySettingsText;
        public string? RejectAllText => banner?.RejectAllText;
        public string? AcceptAllText => banner?.AcceptAllText;
        public string? LinkPartnersText => banner?.BannerIABPartnersLink;

        /// <summary>
        /// Recomputed on every read, so it follows changes to the application country and language.
        /// </summary>
        public string? LinkPolicyText => GetLinkPolicyText();

        public string? LinkLabel => GetLabelLinkPolicyText();

        /// <summary>
        /// Country is lower-cased and language upper-cased before the lookup; e.g.
        /// ApplicationCountry "FR" with ApplicationLanguage "fr" passes ("fr", "FR").
        /// </summary>
        private string? GetLinkPolicyText()
        {
            if (string.IsNullOrEmpty(SystemConstants.ApplicationLanguage))
            {
                return SystemConstants.CookiesUrlFromRegionLanguage(SystemConstants.PhoneRegion.ToLowerInvariant(), SystemConstants.PhoneLanguage.ToUpperInvariant());
            }
            else
                return SystemConstants.CookiesUrlFromRegionLanguage(SystemConstants.ApplicationCountry.ToLowerInvariant(), SystemConstants.ApplicationLanguage.ToUpperInvariant());
        }

        /// <summary>
        /// Uses the same region and language selection as GetLinkPolicyText, but turns it into a
        /// translated label through CookiesLabelUrlFromRegionLanguage.
        /// </summary>
        private string? GetLabelLinkPolicyText()
        {
            if (string.IsNullOrEmpty(SystemConstants.ApplicationLanguage))
            {
                return CookiesLabelUrlFromRegionLanguage(SystemConstants.PhoneRegion.ToLowerInvariant(), SystemConstants.PhoneLanguage.ToUpperInvariant());
            }
            else
                return CookiesLabelUrlFromRegionLanguage(SystemConstants.ApplicationCountry.ToLowerInvariant(), SystemConstants.ApplicationLanguage.ToUpperInvariant());
        }

        async Task AllAcceptCommandExecute()
        {
            // On iOS with TrackMe false, accepting is blocked: the tracking permission dialog is
            // shown instead, and the banner stays open with no consent recorded.
            if (DeviceInfo.Platform == DevicePlatform.iOS && !SystemConstants.TrackMe)
            {
                await CookieItemViewModel.HandleAppTrackingPrivacy();
                return;
            }

            // Exceptions are only written to the console, so a failure before Close leaves the
            // banner open.
            try
            {
                CMPSDK.sharedInstance.bannerAccept();
                // The handler flags change only when an ICookiesHandler is registered; the SDK
                // call above records the choice either way.
                if (Mvx.IoCProvider.TryResolve<ICookiesHandler>(out var cookiesHandler))
                {
                    cookiesHandler.FunctionalitiesEnabled = true;
                    cookiesHandler.AnalyticsEnabled = true;
                }

                // The result is set before closing so the awaiting caller receives true; when
                // CloseCompletionSource is null, only the close happens.
                CloseCompletionSource?.SetResult(new NavigationBool(true));
                await NavigationService.Close(this);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        async Task GoToCustomCommandExecute()
        {
            // Waits for the details screen's NavigationBool result; any false result keeps this
            // banner open so the user can still choose.
            var customNav = await NavigationService.Navigate<CookiesDetailsViewModel, NavigationBool>();

            if (customNav)
            {
                CloseCompletionSource?.SetResult(new NavigationBool(true));
                await NavigationService.Close(this);
            }
        }

        async Task AllRefuseCommandExecute()
        {
            try
            {
                // Mirrors the accept path: the SDK records the rejection and both handler flags
                // are turned off, but without the iOS tracking check.
                CMPSDK.sharedInstance.bannerRejectAll();
                if (Mvx.IoCProvider.TryResolve<ICookiesHandler>(out var cookiesHandler))
                {
                    cookiesHandler.FunctionalitiesEnabled = false;
                    cookiesHandler.AnalyticsEnabled = false;
                }
                CloseCompletionSource?.SetResult(new NavigationBool(true));
                await NavigationService.Close(this);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        Task GoToPolicyWebViewExecute()
        {
            // The mobile parameter is added to the policy URL before it is opened in the system
            // browser.
            var content = SystemConstants.AddMobileParam(LinkPolicyText);
            return Browser.OpenAsync(content);
        }

        /// <summary>
        /// Chooses the language for the settings_legal_informations translation mainly from the
        /// region, using the language only where a region offers several. Without an
        /// ITranslationProvider it returns the policy URL itself. Trace: region "ch" with language
        /// "IT" passes the Middle East check, matches case CH and asks for ("it", "ch"); region
        /// "us" with language "ES" matches no case and falls through to ("es", "ES").
        /// </summary>
        public string? CookiesLabelUrlFromRegionLanguage(string region, string language)
        {
            if (!Mvx.IoCProvider.TryResolve<ITranslationProvider>(out var provider))
            {
                return LinkPolicyText;
            }
            var lstKey = "settings_legal_informations";
            // Middle East regions and Lebanon are checked first, so they get English whatever the
            // language.
            if (SystemConstants.MiddleEastRegions.Contains(region.ToLowerInvariant()) || region.ToLowerInvariant() == "lb") // Middle East and Lebanon -> anglais
            {
                return provider.GetString(lstKey, "en", region);
            }
            // The region is upper-cased for the switch, while language is compared as the callers
            // already upper-cased it.
            switch (region?.ToUpperInvariant())
            {
                case "FR": // FR  -> français
                    return provider.GetString(lstKey, "fr", region);
                case "ES": // ES  -> espagnol
                    return provider.GetString(lstKey, "es", region);
                case "DE": // DE -> allemand
                    return provider.GetString(lstKey, "de", region);
                case "RO": // RO  -> roumain
                    return provider.GetString(lstKey, "ro", region);
                case "TR": //  TR  -> turc
                    return provider.GetString(lstKey, "tr", region);
                case "GB": // Gb => United Kingdom - Great britain
                case "IE": // Irelande - Island
                case "IS":
                    return provider.GetString(lstKey, "en", region);

                case "CH":  // Suisse : français, italien, sinon allemand
                    if (language == "FR") return provider.GetString(lstKey, "fr", region);
                    else if (language == "IT") return provider.GetString(lstKey, "it", region);
                    return provider.GetString(lstKey, "de", region);

                case "BG":
                    return provider.GetString(lstKey, "bg", region);
                case "SE":
                    return provider.GetString(lstKey, "sv", region);
                case "TH":
                    return provider.GetString(lstKey, "th", region);
                case "AR":
                    return provider.GetString(lstKey, "es", region);
                case "ID":  // Indonésie  , si langue en => anglais, sinon => Indonésie
                    if (language == "EN") return provider.GetString(lstKey, "en", region);
                    return provider.GetString(lstKey, "id", region);
                case "MA":  // Maroc -> français
                    return provider.GetString(lstKey, "fr", region);
                case "SK":
                    return provider.GetString(lstKey, "sk", region);
                case "PL":
                    return provider.GetString(lstKey, "pl", region);
                case "CZ":
                    return provider.GetString(lstKey, "cs", region);
                case "IN":
                    return provider.GetString(lstKey, "en", region);
                case "AT":
                    return provider.GetString(lstKey, "de", region);
                case "MY":
                    return provider.GetString(lstKey, "en", region);
                case "SG":
                    return provider.GetString(lstKey, "en", region);
            }

            // Unmatched regions are decided by language alone, with a fixed region replacing the
            // real one; any other language ends in English for GB.
            if (language == "FR") return provider.GetString(lstKey, "fr", "FR");  //  autres FR  -> français
            else if (language == "ES") return provider.GetString(lstKey, "es", "ES");   //  autres ES  -> espagnol
            else if (language == "DE") return provider.GetString(lstKey, "de", "DE");   //  autres DE  -> allemand
            return provider.GetString(lstKey, "en", "GB");     //  autres  -> anglais    en - GB
        }
    }
}
