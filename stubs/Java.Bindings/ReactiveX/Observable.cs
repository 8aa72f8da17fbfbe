// Stand-in for the RxJava binding's ReactiveX.Observable (io/reactivex/Observable): a plain object.
using System;
using Android.Runtime;

namespace ReactiveX
{
    [Register("io/reactivex/Observable", DoNotGenerateAcw = true)]
    public abstract class Observable : Java.Lang.Object
    {
        protected Observable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
