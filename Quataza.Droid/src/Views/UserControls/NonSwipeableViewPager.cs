/*
 * View pager that the user cannot swipe and that never animates page changes. Touch events are
 * neither intercepted nor consumed, and every programmatic page change, through CurrentItem or
 * SetCurrentItem, jumps without smooth scrolling.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace Quataza.Droid.Views.UserControls
{
    /// <summary>
    /// Registered under this Java name so that layouts can declare it.
    /// </summary>
    [Register("Quataza.droid.views.usercontrols.NonSwipeableViewPager")]
    public class NonSwipeableViewPager : ViewPager
    {
        public override int CurrentItem 
        {
            get
            {
                return base.CurrentItem;
            }
            set
            {
                SetCurrentItem(value, false);
            }
        }

        public NonSwipeableViewPager(Context context) : base(context)
        {
        }

        public NonSwipeableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected NonSwipeableViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Returning false here and in OnTouchEvent leaves touches to the child pages and never
            // starts a drag.
            return false;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return false;
        }

        public override void SetCurrentItem(int item, bool smoothScroll)
        {
            base.SetCurrentItem(item, false);
        }
    }
}
