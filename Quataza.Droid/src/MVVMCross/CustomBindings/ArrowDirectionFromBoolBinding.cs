/*
 * Defines a one-way MvvmCross target binding, registered under the name "ArrowDirectionFromBool",
 * that swaps an ImageView's drawable according to a bound bool. A true value shows the arrow_up
 * drawable and false shows arrow_down.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using MvvmCross;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Binding;
using static MvvmCross.Binding.Bindings.Target.Construction.MvxTargetBindingFactoryRegistryExtensions;

namespace Mvvmcross.CustomBindings
{
    /// <summary>
    /// ArrowDirectionFromBool
    /// </summary>
    public class ArrowDirectionFromBoolBinding : MvxTargetBinding<ImageView, bool>
    {
        /// <summary>
        /// Each use of the name in a binding creates a new instance that wraps its ImageView.
        /// </summary>
        public static void Register(IMvxTargetBindingFactoryRegistry registry) =>
            registry.RegisterCustomBindingFactory<ImageView>("ArrowDirectionFromBool",
                                                             view => new ArrowDirectionFromBoolBinding(view));

        public override MvvmCross.Binding.MvxBindingMode DefaultMode =>
            MvvmCross.Binding.MvxBindingMode.OneWay;

        public ArrowDirectionFromBoolBinding(ImageView view) : base(view)
        {
        }

        /// <summary>
        /// For example, a view model value of true sets Resource.Drawable.arrow_up.
        /// </summary>
        protected override void SetValue(bool value)
        {
            Target.SetImageResource(value ? Resource.Drawable.arrow_up : Resource.Drawable.arrow_down);
        }
    }
}
