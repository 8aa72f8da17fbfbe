/*
 * Text view that, when created from XML, underlines its text and switches to the maven_pro font at
 * normal weight.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content.Resources;

namespace Quataza.Droid.Views.UserControls
{
    [Android.Runtime.Register("Quataza.droid.usercontrols.UnderlineTextView")]
    public class UnderlineTextView : TextView
    {
        public UnderlineTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            UpdateTextStyle();
        }
        void UpdateTextStyle()
        {
            // The flag is OR-ed in so that paint flags already set by the base view are kept.
            PaintFlags |= PaintFlags.UnderlineText;

            var typeface = ResourcesCompat.GetFont(Context, Resource.Font.maven_pro);
            SetTypeface(typeface, TypefaceStyle.Normal);
        }
    }

}
