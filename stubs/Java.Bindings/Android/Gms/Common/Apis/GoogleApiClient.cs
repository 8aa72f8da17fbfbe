// Stand-in for the Play-services binding's Android.Gms.Common.Apis.GoogleApiClient (com/google/android/gms/common/api/GoogleApiClient): a plain object.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
    public abstract class GoogleApiClient : Java.Lang.Object
    {
        protected GoogleApiClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
