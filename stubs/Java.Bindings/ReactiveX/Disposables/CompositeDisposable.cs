// Stand-in for the RxJava binding's ReactiveX.Disposables.CompositeDisposable (io/reactivex/disposables/CompositeDisposable): a plain object.
using System;
using Android.Runtime;

namespace ReactiveX.Disposables
{
    [Register("io/reactivex/disposables/CompositeDisposable", DoNotGenerateAcw = true)]
    public sealed class CompositeDisposable : Java.Lang.Object
    {
        internal CompositeDisposable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
