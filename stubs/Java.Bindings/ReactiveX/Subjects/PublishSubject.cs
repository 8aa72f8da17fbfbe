// Stand-in for the RxJava binding's ReactiveX.Subjects.PublishSubject (io/reactivex/subjects/PublishSubject): a plain object.
using System;
using Android.Runtime;

namespace ReactiveX.Subjects
{
    [Register("io/reactivex/subjects/PublishSubject", DoNotGenerateAcw = true)]
    public sealed class PublishSubject : Java.Lang.Object
    {
        internal PublishSubject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
