// Stand-in for the AndroidX binding's AndroidX.Core: ContextCompat and ResourcesCompat answering from the app's resources
// (a font is a typeface named after its resource), NestedScrollView, and the namespaces the app imports without use.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();

        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }
}

namespace AndroidX.Core.Content.Resources
{
    [Register("androidx/core/content/res/ResourcesCompat", DoNotGenerateAcw = true)]
    public class ResourcesCompat : Java.Lang.Object
    {
        public static Typeface GetFont(Context context, int id) => context.Resources.GetResourceTypeName(id) == "font"
            ? Typeface.Create(context.Resources.GetResourceEntryName(id), TypefaceStyle.Normal)
            : throw new Android.Content.Res.Resources.NotFoundException($"Resource ID #0x{id:x} is not a font");
    }
}

namespace AndroidX.Core.Content.PM
{
    /// <summary>Imported by the app; nothing of it is called.</summary>
    [Register("androidx/core/content/pm/PackageInfoCompat", DoNotGenerateAcw = true)]
    public class PackageInfoCompat : Java.Lang.Object { }
}

namespace AndroidX.Core.Util
{
    /// <summary>Imported by the app; nothing of it is called.</summary>
    [Register("androidx/core/util/Pair", DoNotGenerateAcw = true)]
    public class Pair : Java.Lang.Object { }
}

namespace AndroidX.Core.Widget
{
    [Register("androidx/core/widget/NestedScrollView", DoNotGenerateAcw = true)]
    public class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context) : base(context) { }

        public NestedScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Nothing is laid out, so there is nothing to scroll.</summary>
        public bool FullScroll(int direction) => false;
    }
}
