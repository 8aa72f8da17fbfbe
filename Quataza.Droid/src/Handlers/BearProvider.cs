using Quataza.Interop.Providers;
using Android.Gms.Common;
using Com.Bear.Common.Sdk;

namespace Quataza.Droid.Handlers
{
    public class BearProvider : IBearProvider
    {
        /// <summary>
        /// Device id from the JalriNor, which MainApplication initialises at startup.
        /// </summary>
        public long GetDeviceId()
        {
            return JalriNor.GetInstance(global::Android.App.Application.Context).DeviceId;
        }
    }
}
