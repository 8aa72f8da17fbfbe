/*
 * Sends caught exceptions to App Center Crashes, but only while the analytics flag of the cookies
 * handler is on. That handler is resolved once from the MvvmCross container when the object is
 * built.
 */
using Quataza.Interop.Analytics;
using System;
using System.Collections.Generic;
using Quataza.Content;
using Xamarin.Essentials;
using Microsoft.AppCenter.Crashes;
using MvvmCross;

namespace Quataza.ViewModels.Helpers
{
    public class AppCenterHandler : IDiagnosticsHandler
    {
        private ICookiesHandler cookiesHandler;

        public AppCenterHandler()
        {
            cookiesHandler = Mvx.IoCProvider.Resolve<ICookiesHandler>();
        }

        public void Init()
        {
            if (!cookiesHandler.AnalyticsEnabled) return;

            string appCenterKey = DeviceInfo.Platform == DevicePlatform.iOS ?
                "APP_CENTER_IOS_APP_SECRET" :
                "APP_CENTER_ANDROID_APP_SECRET";
        }

        public void HandleError(Exception e, Dictionary<string, string> properties = null)
        {
            // The consent flag is read on every call, so turning analytics off later stops
            // reporting without rebuilding this object.
            if (!cookiesHandler.AnalyticsEnabled) return;

            Crashes.TrackError(e, properties);
        }
    }
}
