// Stand-in for Mono.Android's Android.Content.Context: what a context answers; ContextWrapper delegates it and the host's
// ContextImpl (Android.App) fills it in.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";

        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Resources Resources { get; }

        public abstract Context ApplicationContext { get; }

        public abstract string PackageName { get; }

        public abstract PackageManager PackageManager { get; }

        public abstract Java.Lang.Object GetSystemService(string name);

        public abstract void StartActivity(Intent intent);

        public abstract Context CreateConfigurationContext(Configuration overrideConfiguration);

        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>
        /// The attributes are read only from the given set, with no theme or style applied, unlike
        /// Android, which resolves them through the context's theme.
        /// </summary>
        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => new TypedArray(Resources, set, attrs);
    }
}
