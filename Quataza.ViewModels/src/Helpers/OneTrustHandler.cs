using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json.Linq;
using OneTrust;
using Quataza.Interop.Analytics;
using Quataza.Models.Constants;
using Quataza.Models;
using Quataza.Models.Cookies;
using Quataza.ViewModels.Cookies;
using Quataza.ViewModels.Messages.Cookies;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Helpers
{
    public class OneTrustHandler : ICookiesHandler
    {
        public bool OTSDKLoaded { get; set; } = false;
        public bool AnalyticsEnabled { get; set; } = false;

        public bool FunctionalitiesEnabled { get; set; } = false;

        public bool TargetingCookiesEnabled { get; set; } = false;
        public bool SocialMediaMarketingEnabled { get; set; } = false;

        public OneTrustHandler()
        {
        }

        public Task<bool> Init(string? language = null)
        {
#if DEBUG
            var apiKey = DeviceInfo.Platform == DevicePlatform.iOS ? "<ONETRUST_IOS_DOMAIN_ID>" : "<ONETRUST_ANDROID_DEBUG_DOMAIN_ID>";
#else
            var apiKey = DeviceInfo.Platform == DevicePlatform.iOS ? "<ONETRUST_IOS_DOMAIN_ID>" : "<ONETRUST_ANDROID_DOMAIN_ID>";
#endif
            var version = DeviceInfo.Platform == DevicePlatform.iOS ? "6.23.0" : "6.24.0";
            CMPSDK.sharedInstance.OneTrustEventsSubscription += OneTrustEventHandler;
            var tcs = new TaskCompletionSource<bool>();

            if (string.IsNullOrEmpty(language) || string.IsNullOrWhiteSpace(language))
            {
                language = null;
            }

            Debug.WriteLine($"[OneTrust] Init SDK (language? {language} )");

            CMPSDK.sharedInstance.initOTSDKData("cdn.cookielaw.org", apiKey, language ?? SystemConstants.PhoneLanguage, version, async (callbackPayload) =>
            {
                if (callbackPayload.hasException)
                {
                    Debug.WriteLine($"[OneTrust] !!! OT SDK NOT LOADED !!! ");
                    Debug.WriteLine(callbackPayload?.exception.ToString());
                    tcs.TrySetException(new Exception(callbackPayload?.exception.ToString()));
                }
                else
                {
                    Debug.WriteLine($"[OneTrust] OT SDK LOADED");
                    OTSDKLoaded = true;
                    if (callbackPayload.shouldShowBanner)
                    {
                        //App is showing banner
                        await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<CookieGestureViewModel, NavigationBool>();
                    }
                    else
                    {
                        Debug.WriteLine($"[OneTrust] BANNER NOT NECESSARY");
                    }

                    var consent = OneTrust.CMPSDK.sharedInstance.getSavedConsentProfile();
                    List<CookiesCustomGroup>? customGroups = null;
                    try
                    {
                        customGroups = ((JToken)consent).ToObject<List<CookiesCustomGroup>>();
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine($"[CookiesDetailsViewModel] Validate Error {e}");

                        if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                        {
                            diagnosticsHandler.HandleError(e, new Dictionary<string, string?>() { { "profil", CMPSDK.sharedInstance?.getSavedConsentProfile()?.ToString() } });
                        }
                    }

                    if (customGroups?.Count > 0)
                    {
                        foreach (var customGroup in customGroups)
                        {
                            switch (customGroup.CustomGroupId)
                            {
                                case "C0002":
                                    AnalyticsEnabled = !customGroup.Consent.Contains("inactive");
                                    break;
                                case "C0003":
                                    FunctionalitiesEnabled = !customGroup.Consent.Contains("inactive");
                                    break;
                                case "C0005":
                                    SocialMediaMarketingEnabled = !customGroup.Consent.Contains("inactive");
                                    break;
                                case "C0004":
                                    TargetingCookiesEnabled = !customGroup.Consent.Contains("inactive");
                                    break;
                            }
                        }
                    }

                    tcs.SetResult(true);
                }
            });

            return tcs.Task;
        }

        public void LogConfiguration()
        {
            Console.WriteLine($"========= COOKIES CONFIGURATION =========\n" +
                $"{nameof(AnalyticsEnabled)} {AnalyticsEnabled}\n" +
                $"{nameof(FunctionalitiesEnabled)} {FunctionalitiesEnabled}\n" +
                $"{nameof(TargetingCookiesEnabled)} {TargetingCookiesEnabled}\n" +
                $"{nameof(SocialMediaMarketingEnabled)} {SocialMediaMarketingEnabled}\n");
        }

        void OneTrustEventHandler(object sender, OneTrustEventArgs e)
        {
            Debug.WriteLine($"[OneTrust] {e.eventName}");
            switch (e.eventName)
            {
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_UI_LOADED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_UI_LAUNCHED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_UI_CLOSED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_UI_UPDATED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_CONSENT_SAVED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_CONSENT_RETRIEVED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_NOTIFIED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_DECISION_CAPTURED: //fallthrough
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_ALLOWED_ALL: //fallthrough
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_REJECTED_ALL: //fallthrough
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_GPC_ACKNOWLEDGED:
                    {

                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_USER_CONSENT_PROFILE:
                    {
                        Debug.WriteLine($"current consent profile for data subject:");
                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_COMMUNICATION_LOG_MAX_LIMIT_REACHED:
                    {
                        Debug.WriteLine($"{e.eventPropertybag.ToString()}");
                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_DAAJS_UPDATE_FAILED:
                    {
                        Debug.WriteLine($"{e.exception.ToString()}");
                        Debug.WriteLine($"{e.eventPropertybag.ToString()}");
                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_DAAJS_NOT_LOADED:
                    {
                        Debug.WriteLine($"{e.exception.ToString()}");
                        Debug.WriteLine($"{e.eventPropertybag.ToString()}");
                        break;
                    }
                case OneTrustEvent.EventNamesEnum.EVENT_CMP_EXCEPTION:
                    {
                        Debug.WriteLine($"{e.eventPropertybag.ToString()}");
                        break;
                    }
            }
        }
    }
}
