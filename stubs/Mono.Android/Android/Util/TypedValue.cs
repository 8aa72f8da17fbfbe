// Stand-in for Mono.Android's Android.Util.TypedValue (android/util/TypedValue): a plain object.
using System;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/TypedValue", DoNotGenerateAcw = true)]
    public class TypedValue : Java.Lang.Object
    {
        protected TypedValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
