/*
 * Grid view that measures itself tall enough for all its rows instead of honouring the parent's
 * height limit.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.Views;

namespace Quataza.Droid.Views.UserControls
{
    public class DynamicHeightGridView : MvxGridView
    {
        public DynamicHeightGridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public DynamicHeightGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs, adapter) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // MeasureSpec keeps its mode in the top two bits, so int.MaxValue >> 2 (536870911) is
            // the largest size an AT_MOST spec can carry.
            var heightSpec = View.MeasureSpec.MakeMeasureSpec(int.MaxValue >> 2, MeasureSpecMode.AtMost);
            base.OnMeasure(widthMeasureSpec, heightSpec);
        }
    }
}
