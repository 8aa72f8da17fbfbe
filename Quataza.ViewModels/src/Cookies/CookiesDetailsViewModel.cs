/*
 * Backs the detailed cookie preferences screen. Initialize converts the SDK's preference center
 * data into PrefCenter, and Groups builds one CookieItemViewModel for each group that has
 * first-party cookies. Validating saves pending changes in the SDK, reads the saved consent
 * profile back, copies two groups' states into the ICookiesHandler flags, then returns true to the
 * caller and closes.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json.Linq;
using Quataza.Content.Translations;
using Quataza.Interop.Analytics;
using Quataza.Models;
using Quataza.Models.Cookies;
using Quataza.ViewModels.Base;
using Veldavo.Shared.Mvvm.Extensions;
using Quataza.ViewModels.Messages.Cookies;

namespace Quataza.ViewModels.Cookies
{
    public class CookiesDetailsViewModel : BaseViewModel, IMvxViewModelResult<NavigationBool>
    {
        MvxAsyncCommand? acceptCommand;
        DataPreferenceCenter? prefCenter;

        /// <summary>
        /// Rebuilt on every read, so each access creates fresh item view models. Groups with no
        /// first-party cookies are left out, and mandatory groups come first because true sorts
        /// above false in descending order.
        /// </summary>
        public List<CookieItemViewModel>? Groups
        {
            get => PrefCenter?.Groups?.Where(g => g.FirstPartyCookies?.Count > 0)?.ToViewModels<Group, CookieItemViewModel>()?.OrderByDescending(c => c.IsMandatory)?.ToList();
        }

        public DataPreferenceCenter? PrefCenter
        {
            get => prefCenter;
            set => SetProperty(ref prefCenter, value);
        }

        /// <summary>
        /// Both labels fall back to resource strings only when PrefCenter or its text is null; an
        /// empty string is shown as is.
        /// </summary>
        public string PageTitle => PrefCenter?.MainText ?? Resources.ResourceManager.GetString("cookies_details_title");
        public string ValidateLabel => PrefCenter?.ConfirnMyChoicesButtonText ?? Resources.ResourceManager.GetString("cookies_details_validation_button");

        public MvxAsyncCommand AcceptCommand => acceptCommand ?? (acceptCommand = new MvxAsyncCommand(AcceptCommandExecute));

        public CookiesDetailsViewModel()
        {
        }

        /// <summary>
        /// A conversion failure is logged and reported, leaving PrefCenter null, so Groups is null
        /// and the titles use resources; base initialization runs in both cases.
        /// </summary>
        public override Task Initialize()
        {
            try
            {
                PrefCenter = OneTrust.CMPSDK.sharedInstance?.dataForPreferenceCenter?.ToObject<DataPreferenceCenter>();
            }
            catch (System.Exception e)
            {
                Debug.WriteLine($"[CookiesDetailsViewModel] Init Error {e}");

                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                {
                    diagnosticsHandler.HandleError(e, new Dictionary<string, string?>() { { "dataForPreferenceCenter", OneTrust.CMPSDK.sharedInstance?.dataForPreferenceCenter?.ToString() } });
                }
            }

            return base.Initialize();
        }

        Task AcceptCommandExecute()
        {
            // Changes are saved before the profile is read back, and the handler flags are derived
            // from that read.
            OneTrust.CMPSDK.sharedInstance.saveChanges();
            var consent = OneTrust.CMPSDK.sharedInstance.getSavedConsentProfile();
            System.Console.WriteLine($"{consent}");
            List<CookiesCustomGroup>? customGroups = null;
            try
            {
                customGroups = ((JToken)consent).ToObject<System.Collections.Generic.List<CookiesCustomGroup>>();
            }
            catch (System.Exception e)
            {
                Debug.WriteLine($"[CookiesDetailsViewModel] Validate Error {e}");

                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                {
                    diagnosticsHandler.HandleError(e, new Dictionary<string, string?>() { { "profil", OneTrust.CMPSDK.sharedInstance?.getSavedConsentProfile()?.ToString() } });
                }
            }

            if (customGroups?.Count > 0 && Mvx.IoCProvider.TryResolve<ICookiesHandler>(out var cookiesHandler))
            {
                foreach (var customGroup in customGroups)
                {
                    // Group C0002 drives AnalyticsEnabled and C0003 drives FunctionalitiesEnabled.
                    // A Consent text containing "inactive" turns the flag off and anything else
                    // turns it on; other groups are ignored.
                    if (customGroup.CustomGroupId == "C0002")
                    {
                        cookiesHandler.AnalyticsEnabled = !customGroup.Consent.Contains("inactive");
                    }
                    if (customGroup.CustomGroupId == "C0003")
                    {
                        cookiesHandler.FunctionalitiesEnabled = !customGroup.Consent.Contains("inactive");
                    }
                }

            }
            // The result is set even when the profile could not be read, so the caller sees true
            // while the handler flags keep their earlier values.
            CloseCompletionSource?.SetResult(new NavigationBool(true));

            return CloseViewModelCommandExecute();
        }
    }
}
