// Stand-in for the Play-services binding's Android.Gms.Location.GeofencingRequest (com/google/android/gms/location/GeofencingRequest): a plain object.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
    [Register("com/google/android/gms/location/GeofencingRequest", DoNotGenerateAcw = true)]
    public sealed class GeofencingRequest : Java.Lang.Object
    {
        internal GeofencingRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
