// Stand-in for the RxJava binding's ReactiveX.Single (io/reactivex/Single): a plain object.
using System;
using Android.Runtime;

namespace ReactiveX
{
    [Register("io/reactivex/Single", DoNotGenerateAcw = true)]
    public abstract class Single : Java.Lang.Object
    {
        protected Single(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
