/*
 * Extension methods that put formatted text into a TextView. One renders an HTML string with
 * tappable links. The other lays a drawable over one character, at the position where a
 * placeholder sits in a template string. Both return without touching the view when their inputs
 * are empty.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Widget;
using Java.Lang;
using Microsoft.Extensions.Logging;

namespace Quataza.Droid.Extensions
{
    public static class TextViewExtension
    {
        public static void SetHtmlText(this TextView textView, string html)
        {
            if (!string.IsNullOrEmpty(html))
            {
                // Android N added the overload that takes flags, and older versions use the
                // single-argument form; compact mode separates block-level elements with single
                // line breaks.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                    textView.TextFormatted = Html.FromHtml(html, FromHtmlOptions.ModeCompact);
                else
                    textView.TextFormatted = Html.FromHtml(html);
                // LinkMovementMethod makes the anchors in the rendered HTML respond to taps.
                textView.MovementMethod = LinkMovementMethod.Instance;
            }
        }

        public static void ConcatTextWithImage(
            this TextView textView,
            Context context,
            string baseText,
            int drawableIcon,
            string textToReplaceWithImage)
        {
            if(textView is null
                || string.IsNullOrEmpty(baseText)
                || drawableIcon == 0
                || string.IsNullOrEmpty(textToReplaceWithImage))
            {
                return;
            }

            // Example: baseText "Tap # to save" with placeholder "#" splits into "Tap " and " to
            // save". RemoveEmptyEntries means a placeholder at the very start or end leaves fewer
            // than two pieces, so the method returns.
            var split = baseText?.Split(new string[] { textToReplaceWithImage }, StringSplitOptions.RemoveEmptyEntries);
            if(split is null || split.Length < 2
                || string.IsNullOrEmpty(split[0])
                || string.IsNullOrEmpty(split[1]))
            {
                return;
            }

            var imageSpan = new ImageSpan(context, drawableIcon);
            if(imageSpan is null)
            {
                return;
            }

            // The span starts at the length of the first piece, 4 in the example, and covers one
            // character. It is applied to the view's current text rather than to baseText, so the
            // image lands on whatever character the view's text holds at that index.
            var start = split[0].Length;
            var end = start + 1;
            var ss = new SpannableString(textView.Text);
            ss.SetSpan(imageSpan, start, end, 0);
            textView.TextFormatted = ss;
        }
    }
}
