// Stand-in for Mono.Android's Android.Views.Window: the decor view (a frame with the android content id) holding the
// content view of an activity or dialog, and the window attributes set on it.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        readonly FrameLayout decor;

        internal Window(Context context)
        {
            Context = context;
            // The decor itself carries the content id, so content views become its direct
            // children, where Android nests a content frame inside the decor.
            decor = new FrameLayout(context) { Id = Android.Resource.Id.Content };
        }

        public Context Context { get; }

        public View DecorView => decor;

        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();

        public void SetContentView(int layoutResID)
        {
            decor.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, decor, true);
        }

        public void SetContentView(View view)
        {
            decor.RemoveAllViews();
            decor.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public View FindViewById(int id) => decor.FindViewById(id);

        public void SetLayout(int width, int height)
        {
            Attributes.Width = width;
            Attributes.Height = height;
        }

        public void SetBackgroundDrawable(Drawable drawable) => decor.Background = drawable;

        public void SetSoftInputMode(SoftInput mode) => Attributes.SoftInputMode = mode;
    }

    [Register("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }

        public SoftInput SoftInputMode { get; set; }
    }
}
