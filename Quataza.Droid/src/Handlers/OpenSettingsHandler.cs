/*
 * Launches system screens from the application context: the device settings screen and the app's
 * store listing. Both add NewTask, because they start activities outside any activity.
 */
using System;
using Android.Content;
using Android.Net;
using Quataza.Interop.Settings;

namespace Quataza.Droid.Handlers
{
    public class OpenSettingsHandler : IOpenSettingsHandler
    {
        public void OpenWifiSettings()
        {
            try
            {
                // Opens the general settings screen rather than a Wi-Fi page; any exception is
                // swallowed, so callers get no signal of failure.
                global::Android.App.Application.Context.StartActivity(new Intent("android.settings.SETTINGS").AddFlags(ActivityFlags.NewTask));
            }
            catch (Exception e)
            {
            }
        }

        public bool OpenRateStore()
        {
            // The market scheme resolves only if a store app handles it; otherwise StartActivity
            // throws and false is returned.
            Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=com.example.grillapp");
            Intent goToMarket = new Intent(Intent.ActionView, uri).SetFlags(ActivityFlags.NewTask);
            try
            {
                global::Android.App.Application.Context.StartActivity(goToMarket);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }

            return true;
        }
    }
}
