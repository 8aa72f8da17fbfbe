/*
 * Reacts to bottom sheet state changes. A sheet that settles collapsed is sent on to hidden, so
 * collapsed never stays as a resting state. Expanding runs FadeAnimation(true) on the discard
 * view. Dragging or hiding runs FadeAnimation(false) on it and, when a window token was given,
 * closes the soft keyboard.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Google.Android.Material.BottomSheet;
using Quataza.Droid.Extensions;
using Quataza.Droid.Services;
using Quataza.Interop.Html;
using Quataza.Logic.Logger;
using Xamarin.Android.Net;

namespace Quataza.Droid.Views.Customs
{
    public class BottomSheetCallback : BottomSheetBehavior.BottomSheetCallback
    {
        private BottomSheetBehavior behavior = null;
        /// <summary>
        /// Optional, and when null the keyboard is left alone; when it is set, activity must be set
        /// too, because activity is used to fetch the input method service.
        /// </summary>
        private IBinder windowToken = null;
        private Activity activity = null;

        public View DiscardView { get;private set; }

        public BottomSheetCallback(BottomSheetBehavior behavior,View discardView,IBinder windowToken = null, Activity activity = null)
        {
            this.behavior = behavior;
            this.DiscardView = discardView;
            this.windowToken = windowToken;
            this.activity = activity;
        }

        public override void OnSlide(View bottomSheet, float slideOffset)
        {

        }

        public override void OnStateChanged(View bottomSheet, int newState)
        {
            switch (newState)
            {
                case BottomSheetBehavior.StateCollapsed:
                    // The sheet is pushed straight on to hidden, so the hidden branch below then
                    // applies to it.
                    behavior.State = BottomSheetBehavior.StateHidden;
                    break;
                case BottomSheetBehavior.StateExpanded:
                    // Unlike the branch below, this one needs a non-null DiscardView.
                    DiscardView.FadeAnimation(true);
                    break;
                case BottomSheetBehavior.StateDragging:
                // Dragging falls through to the hidden case, so a drag already fades the view out
                // and hides the keyboard before the sheet knows where it will settle.
                case BottomSheetBehavior.StateHidden:
                    DiscardView?.FadeAnimation(false);

                    if(windowToken!=null)
                        ((InputMethodManager)activity.GetSystemService(Context.InputMethodService)).HideSoftInputFromWindow(windowToken, HideSoftInputFlags.None);
                    break;
            }

        }
    }
}
