/*
 * Adds a fade helper to any Android View.
 */
using Android.Animation;
using Android.Graphics;
using Android.Views;
using Java.Lang;
using Quataza.Droid.Views.Custom;
using Quataza.Logic.Tools;

namespace Quataza.Droid.Extensions
{
    public static class ViewExtension
    {
        public static void FadeAnimation(this View view, bool isIn, long duration = 100, long delay = 0,
            IRunnable onFinished = null)
        {
            var alphaFrom = 0f;
            var alphaTo = 1f;
            // The start alpha is set first so the fade always runs its full range: fading in goes
            // from 0 to 1 and fading out from 1 to 0, over 100 ms by default.
            view.Alpha = isIn ? alphaFrom : alphaTo;
            view.Animate()
                .Alpha(isIn ? alphaTo : alphaFrom)
                .SetDuration(duration)
                .SetStartDelay(delay)
                .WithEndAction(onFinished)
                .Start();
        }
    }
}
