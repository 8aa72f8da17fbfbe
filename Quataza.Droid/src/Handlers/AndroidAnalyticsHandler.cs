/*
 * Sends analytics events to Firebase Analytics. Each event's parameters are packed into an Android
 * Bundle and handed to the Firebase instance for the application context. Construction resolves
 * the cookie consent handler and applies its analytics flag to collection. Screen-open events pass
 * through a small per-instance filter that drops a repeat of the same screen within two seconds.
 */
using System;
using System.Collections.Generic;
using Firebase.Analytics;
using MvvmCross;
using Quataza.Interop.Analytics;
using Android.Runtime;
using Android.OS;

namespace Quataza.Droid.Handlers
{
    public class AndroidAnalyticsHandler : IAnalyticsHandler
    {
        /// <summary>
        /// lastScreen and lastSendDate drive the repeat filter; lastSendDate starts at construction
        /// time, and a dropped event leaves both unchanged.
        /// </summary>
        private string lastScreen;
        private DateTime lastSendDate = DateTime.Now;
        private ICookiesHandler cookiesHandler;

        public AndroidAnalyticsHandler()
        {
            cookiesHandler = Mvx.IoCProvider.Resolve<ICookiesHandler>();
            EnableFirebaseAnalyticsTracking();
        }

        public void LogCTAEvent(string buttonLabel)
        {
            LogEvent("button_press", "action", buttonLabel);
        }

        public void LogOpenScreenEvents(string screenName)
        {
            // Example: "Home" logged at 0 s is sent, "Home" again at 1.5 s is dropped, and at 2.5
            // s it is sent; a different name is always sent. A null name within two seconds of
            // construction matches the null initial value and is dropped.
            if (string.Equals(screenName, lastScreen))
            {
                if ((DateTime.Now - lastSendDate).TotalSeconds < 2)
                {
                    return;
                }
            }

            lastSendDate = DateTime.Now;
            lastScreen = screenName;

            LogEvent("openScreen", "screenName", screenName);
        }

        public void LogEvent(string eventName, string paramKey, string paramValue)
        {
            var bundle = new Bundle();
            bundle.PutString(paramKey, paramValue);
            SendEvents(eventName, bundle);
        }

        public void LogEvents(string eventName, Dictionary<string, object> values)
        {
            var bundle = new Bundle();

            // Only string values are copied; values of any other type are left out of the bundle
            // without notice.
            foreach (var key in values.Keys)
            {
                var value = values[key];

                if (value is string)
                {
                    bundle.PutString(key, value as string);
                }
            }

            SendEvents(eventName, bundle);
        }

        private void SendEvents(string eventName, Bundle parameters)
        {
            // The Firebase instance is looked up for the application context on every call instead
            // of being cached.
            FirebaseAnalytics.GetInstance(global::Android.App.Application.Context).LogEvent(eventName, parameters);
        }

        public void SetUserProperty(string propertyName, string value)
        {
            Console.WriteLine("Set UserProperty " + propertyName + " " + value);
           
            FirebaseAnalytics.GetInstance(global::Android.App.Application.Context).SetUserProperty(propertyName, value);
        }
        public void EnableFirebaseAnalyticsTracking()
        {
            // Collection follows the consent handler's AnalyticsEnabled value at the time of the
            // call; calling this again reapplies whatever that value is then.
            FirebaseAnalytics.GetInstance(global::Android.App.Application.Context)?.SetAnalyticsCollectionEnabled(cookiesHandler.AnalyticsEnabled);
        }

       
    }
}
