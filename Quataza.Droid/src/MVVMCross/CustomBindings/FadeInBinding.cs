/*
 * Defines a one-way MvvmCross target binding, registered as "FadeIn", that turns a bound bool into
 * a view's visibility. A true value makes the view visible and plays the fade_in animation, while
 * false hides it at once without any animation.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using MvvmCross;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Binding;
using static MvvmCross.Binding.Bindings.Target.Construction.MvxTargetBindingFactoryRegistryExtensions;

namespace Mvvmcross.CustomBindings
{
    /// <summary>
    /// FadeInBinding
    /// </summary>
    public class FadeInBinding : MvxTargetBinding<View, bool>
    {
        public static void Register(IMvxTargetBindingFactoryRegistry registry) =>
            registry.RegisterCustomBindingFactory<View>("FadeIn",
                                                        view => new FadeInBinding(view));

        public override MvvmCross.Binding.MvxBindingMode DefaultMode =>
            MvvmCross.Binding.MvxBindingMode.OneWay;

        public FadeInBinding(View view) : base(view)
        {
        }

        protected override void SetValue(bool value)
        {
            if (value)
            {
                Target.Visibility = ViewStates.Visible;
                // The view is made visible before the animation starts so the fade can be seen.
                Target.StartAnimation(AnimationUtils.LoadAnimation(Target.Context, Resource.Animation.fade_in));
            }
            else
            {
                // Gone also removes the view from layout, so the surrounding views close up the
                // space it used.
                Target.Visibility = ViewStates.Gone;
            }
        }
    }
}
