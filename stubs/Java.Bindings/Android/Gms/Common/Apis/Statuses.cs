// Stand-in for the Play-services binding's Android.Gms.Common.Apis.Statuses (com/google/android/gms/common/api/Status): a plain object.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/Status", DoNotGenerateAcw = true)]
    public sealed class Statuses : Java.Lang.Object
    {
        internal Statuses(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
