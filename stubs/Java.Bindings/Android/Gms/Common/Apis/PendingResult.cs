// Stand-in for the Play-services binding's Android.Gms.Common.Apis.PendingResult (com/google/android/gms/common/api/PendingResult): a plain object.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
    public abstract class PendingResult : Java.Lang.Object
    {
        protected PendingResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
