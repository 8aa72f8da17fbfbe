/*
 * Push notification handler whose Subscribe reports success at once and whose Unsubscribe does
 * nothing; its only real work is returning the Firebase instance token, gated on functional-cookie
 * consent.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Firebase.Iid;
using MvvmCross;
using Quataza.Interop.Analytics;
using Quataza.Interop.Settings;

namespace Quataza.Droid.Handlers
{
    public class AndroidPushNotificationsHandler : IPushNotificationsHandler
    {
        private ICookiesHandler cookiesHandler;

        public AndroidPushNotificationsHandler()
        {
            cookiesHandler = Mvx.IoCProvider.Resolve<ICookiesHandler>();
        }

        public Task<bool> Subscribe()
        {
            // Completes with true on a thread-pool task without contacting any service.
            return Task.Run(() => { return true; });
        }

        public void Unsubscribe()
        {
        }

        [Obsolete]
        public string GetFCMToken()
        {
            // Returns null when functional cookies are off, and also when no Firebase instance id
            // is available.
            if (cookiesHandler.FunctionalitiesEnabled)
            {
                return FirebaseInstanceId.Instance?.Token;
            }

            return null;
        }
    }
}
