// Stand-in for the AndroidX binding's AndroidX.AppCompat: AppCompatActivity with its support action bar (kept on the
// toolbar set as action bar) and the Toolbar widget.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : FragmentActivity
    {
        public AppCompatActivity() { }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Toolbar toolbar) => SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);

        /// <summary>The app declares no parent activities, so there is nowhere to navigate up to.</summary>
        public virtual bool OnSupportNavigateUp() => false;
    }

    [Register("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar(Toolbar toolbar) { Toolbar = toolbar; }

        /// <summary>The toolbar acting as this action bar.</summary>
        public Toolbar Toolbar { get; }

        public bool DisplayHomeAsUpEnabled { get; private set; }

        public bool DisplayShowHomeEnabled { get; private set; }

        public int HomeAsUpIndicator { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUpEnabled = showHomeAsUp;

        public void SetDisplayShowHomeEnabled(bool showHome) => DisplayShowHomeEnabled = showHome;

        public void SetHomeAsUpIndicator(int resId) => HomeAsUpIndicator = resId;
    }
}

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Title { get; set; }
    }
}
