// Stand-in for the ViewPagerIndicator binding's CirclePageIndicator: a plain view keeping its pager and colours.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace Com.ViewPagerIndicator
{
    [Register("com/viewpagerindicator/CirclePageIndicator", DoNotGenerateAcw = true)]
    public class CirclePageIndicator : View
    {
        public CirclePageIndicator(Context context) : base(context) { }

        public CirclePageIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected CirclePageIndicator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ViewPager ViewPager { get; private set; }

        public int FillColor { get; private set; }

        public int PageColor { get; private set; }

        /// <summary>
        /// Only stores the pager. ViewPagerIndicator also listens for its page changes and throws
        /// if the pager has no adapter.
        /// </summary>
        public void SetViewPager(ViewPager view) => ViewPager = view;

        public void SetFillColor(int fillColor) => FillColor = fillColor;

        public void SetPageColor(int pageColor) => PageColor = pageColor;
    }
}
