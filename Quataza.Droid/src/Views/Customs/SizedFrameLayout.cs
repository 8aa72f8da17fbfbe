/*
 * Two containers force their children into squares whose side is 55.6% of the main display width.
 * They do this by overwriting the layout params inside CheckLayoutParams, not during measuring.
 * SizedFrameLayout does it for the children of a frame layout, and PercentWidthLayoutManager for
 * the items of a RecyclerView. Both always return true, so the overwritten params are accepted as
 * valid.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Essentials;

namespace Quataza.Droid.Views.Customs
{
    [Register("Quataza.droid.views.customs.SizedFrameLayout")]
    public class SizedFrameLayout : FrameLayout
    {
        public SizedFrameLayout(Context context) : base(context)
        {
        }

        public SizedFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SizedFrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public SizedFrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected SizedFrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p)
        {
            // Uses the whole display width in pixels, not this layout's own width, so padding and
            // the parent's real size play no part.
            var width = DeviceDisplay.MainDisplayInfo.Width;

            // Example: a display 1080 pixels wide gives 1080 × 55.6 / 100 = 600.48, which the cast
            // truncates to 600, so each child is 600 × 600 pixels.
            double layoutWidth = (width * 55.6) / 100;

            p.Width = (int)layoutWidth;
            p.Height = p.Width;

            return true;
        }
    }

    [Register("quataza.droid.views.customs.PercentWidthLayoutManager")]
    public class PercentWidthLayoutManager : AndroidX.RecyclerView.Widget.LinearLayoutManager
    {
        /// <summary>
        /// The Orientation property always reads as horizontal, whatever value a constructor was
        /// given.
        /// </summary>
        public override int Orientation => Horizontal;

        public PercentWidthLayoutManager(Context context) : base(context) { }

        public PercentWidthLayoutManager(IntPtr ptr, JniHandleOwnership transfer) : base(ptr, transfer)
        {
        }

        public PercentWidthLayoutManager(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
        }

        public PercentWidthLayoutManager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        /// <summary>
        /// Each item's params are overwritten with the same square size before they are accepted.
        /// </summary>
        public override bool CheckLayoutParams(AndroidX.RecyclerView.Widget.RecyclerView.LayoutParams lp)
        {
            var width = DeviceDisplay.MainDisplayInfo.Width;

            double layoutWidth = (width * 55.6) / 100;

            lp.Width = (int)layoutWidth;
            lp.Height = lp.Width;

            return true;
        }
    }
}
