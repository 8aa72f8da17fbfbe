// Stand-in for the Play-services binding's Android.Gms.Location.LocationSettingsRequest (com/google/android/gms/location/LocationSettingsRequest): a plain object.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationSettingsRequest", DoNotGenerateAcw = true)]
    public sealed class LocationSettingsRequest : Java.Lang.Object
    {
        internal LocationSettingsRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
