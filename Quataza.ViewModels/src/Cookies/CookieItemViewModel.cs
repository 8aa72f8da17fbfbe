/*
 * Represents one consent group row. When the Group model is set, it reads the saved consent
 * profile from CMPSDK to decide whether the group is mandatory, and it reads the SDK's category
 * status to set HasConsent. SwitchGroupCommand is disabled for mandatory groups and sends the
 * current HasConsent value to the SDK for the group's CustomGroupId. The static
 * HandleAppTrackingPrivacy dialog is shared with the banner screen for iOS when tracking is off.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using Quataza.Interop.Analytics;
using Quataza.Interop.Translations;
using Quataza.Models.Constants;
using Quataza.Models.Cookies;
using Quataza.ViewModels.Common;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Cookies
{
    public class CookieItemViewModel : BaseEntityViewModel<Group>
    {
        MvxCommand? switchGroupCommand;
        private bool hasConsent = false;

        /// <summary>
        /// SwitchGroupCommandExecute sends whatever value this holds at that moment to the SDK, so
        /// it must already reflect the user's choice when the command runs.
        /// </summary>
        public bool HasConsent
        {
            get => hasConsent;
            set => SetProperty(ref hasConsent, value);
        }

        /// <summary>
        /// Set from the saved consent profile in OnModelSet and read by
        /// SwitchGroupCommandCanExecute to lock the switch.
        /// </summary>
        public bool IsMandatory { get; set; }
        public MvxCommand SwitchGroupCommand => switchGroupCommand ?? (switchGroupCommand = new MvxCommand(SwitchGroupCommandExecute, SwitchGroupCommandCanExecute));

        public CookieItemViewModel()
        {
        }

        public override Task Initialize()
        {
            return base.Initialize();
        }

        /// <summary>
        /// Runs when the Group model is assigned. A profile that fails to convert is reported to
        /// IDiagnosticsHandler when one is registered, and IsMandatory keeps its previous value.
        /// </summary>
        protected override void OnModelSet()
        {
            var consent = OneTrust.CMPSDK.sharedInstance.getSavedConsentProfile();
            System.Collections.Generic.List<CookiesCustomGroup>? customGroups = null;
            try
            {
                customGroups = ((Newtonsoft.Json.Linq.JToken)consent).ToObject<System.Collections.Generic.List<CookiesCustomGroup>>();
            }
            catch (Exception e)
            {
                Debug.WriteLine($"[CookiesDetailsViewModel] Validate Error {e}");

                if (Mvx.IoCProvider.TryResolve<IDiagnosticsHandler>(out var diagnosticsHandler))
                {
                    diagnosticsHandler.HandleError(e, new System.Collections.Generic.Dictionary<string, string?>() { { "profil", OneTrust.CMPSDK.sharedInstance?.getSavedConsentProfile()?.ToString() } });
                }
            }

            if (customGroups?.Count > 0 && Mvx.IoCProvider.TryResolve<ICookiesHandler>(out var cookiesHandler))
            {
                foreach (var customGroup in customGroups)
                {
                    Debug.WriteLine($"[OneTrust] {customGroup.CustomGroupId}: {customGroup.Consent} / {OneTrust.CMPSDK.sharedInstance.getConsentStatusForCategory(customGroup.CustomGroupId)}");

                    // A group counts as mandatory when its profile entry's Consent text contains
                    // "always active"; if several entries share the same id, the last one wins.
                    if (customGroup.CustomGroupId == Model!.CustomGroupId)
                    {
                        IsMandatory = customGroup.Consent.Contains("always active");
                    }
                }
            }

            var res = OneTrust.CMPSDK.sharedInstance.getConsentStatusForCategory(Model!.CustomGroupId);

            // Only a category status of exactly 1 counts as consent; any other value leaves the
            // switch off.
            HasConsent = res == 1 ? true : false;

            foreach (var firstPartyCooky in Model.FirstPartyCookies)
            {
            }
        }

        bool SwitchGroupCommandCanExecute()
        {
            return !IsMandatory;
        }

        void SwitchGroupCommandExecute()
        {
            // With tracking off on iOS, the switch is forced back off and the permission dialog
            // starts without being awaited, so the SDK is never updated.
            if (DeviceInfo.Platform == DevicePlatform.iOS && !SystemConstants.TrackMe)
            {
                HasConsent = false;
                HandleAppTrackingPrivacy();
                return;
            }

            Console.WriteLine($"[OneTrust] Update consent {Model?.CustomGroupId} {HasConsent}");
            OneTrust.CMPSDK.sharedInstance.updateConsentValueForCategory(Model?.CustomGroupId, HasConsent);
        }

        /// <summary>
        /// Offers to open the system settings, and does nothing when no IUserDialogs is registered.
        /// A failing dialog counts as a refusal, because userNeedAccessToSetting stays false.
        /// </summary>
        public static async Task HandleAppTrackingPrivacy()
        {
            if (Mvx.IoCProvider.TryResolve<IUserDialogs>(out var userDialogs))
            {

                Mvx.IoCProvider.TryResolve<ITranslationProvider>(out var translationProvider);

                var config = new ConfirmConfig
                {
                    Title = translationProvider!.GetString("tracking_permission_title")!,
                    Message = translationProvider!.GetString("tracking_permission_content")!,
                    OkText = translationProvider!.GetString("camera_permission_ok")!,
                    CancelText = translationProvider!.GetString("camera_permission_cancel")!,
                };

                bool userNeedAccessToSetting = false;

                try
                {
                    userNeedAccessToSetting = await userDialogs.ConfirmAsync(config);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"Consent Switch HandleAppTrackingPrivacy error {e}");
                }

                if (userNeedAccessToSetting)
                {
                    try
                    {
                        AppInfo.ShowSettingsUI();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine($"Access to settings error {e}");
                    }

                }
                return;
            }
        }
    }
}
