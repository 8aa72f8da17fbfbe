// Stand-in for Mono.Android's Android.Views.View (android/view/View): a plain object.
using System;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/view/View$OnTouchListener", "", "")]
        public interface IOnTouchListener : IJavaObject { }
    }
}
