/*
 * Text input layout that adds the custom state_error drawable state while error display is on, so
 * state-list drawables and colors can restyle for errors. Setting ErrorEnabled refreshes the
 * drawable state right away, so the extra state is added or dropped at once. Only the two-argument
 * constructor, the one LayoutInflater uses for XML, applies the error text appearance.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Google.Android.Material.TextField;

namespace Quataza.Droid.Views.Customs
{
    [Register("Quataza.droid.views.customs.ErrorTextInputLayout")]
    public class ErrorTextInputLayout : TextInputLayout
    {
        public ErrorTextInputLayout(IntPtr intPtr, JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        public ErrorTextInputLayout(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        public ErrorTextInputLayout(Context context)
            : base(context)
        {
        }

        public ErrorTextInputLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            SetErrorTextAppearance(Resource.Style.ErrorTextInputLayoutAppearance);
        }

        protected override int[] OnCreateDrawableState(int extraSpace)
        {
            // One extra slot is reserved so that MergeDrawableStates has room for state_error
            // without overflowing the array.
            int[] states = base.OnCreateDrawableState(extraSpace + 1);

            if (ErrorEnabled)
                MergeDrawableStates(states, new int[] { Resource.Attribute.state_error });

            return states;
        }

        public override bool ErrorEnabled
        {
            get => base.ErrorEnabled;
            // Simply because TranslationY doesn't change when you set ErrorEnabled = false explicitly after it's changed
            set
            {
                base.ErrorEnabled = value;
                RefreshDrawableState();
            }
        }
    }
}
