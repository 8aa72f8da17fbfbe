// Stand-in for the Play-services binding's Android.Gms.Common.Apis.Api (com/google/android/gms/common/api/Api): a plain object.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
    public sealed class Api : Java.Lang.Object
    {
        internal Api(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
