// Stand-in for the Play-services binding's Android.Gms.Location.LocationRequest (com/google/android/gms/location/LocationRequest): a plain object.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
    public sealed class LocationRequest : Java.Lang.Object
    {
        internal LocationRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
