// Stand-in for the AndroidX binding's AndroidX.AppCompat.App.AppCompatActivity (androidx/appcompat/app/AppCompatActivity): a plain object.
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.App.Activity
    {
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
