/*
 * Defines a one-way MvvmCross target binding that shows a checkbox drawable on an ImageView
 * according to a bound bool. A true value shows checkbox_blue_checked and false shows
 * checkbox_silver.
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
    /// BoolToCheckImageBinding
    /// </summary>
    public class BoolToCheckImageBinding : MvxTargetBinding<ImageView, bool>
    {
        /// <summary>
        /// The registered name keeps the "Binding" suffix, unlike the other custom bindings, so
        /// layouts must use "BoolToCheckImageBinding" exactly.
        /// </summary>
        public static void Register(IMvxTargetBindingFactoryRegistry registry) =>
            registry.RegisterCustomBindingFactory<ImageView>("BoolToCheckImageBinding",
                                                             view => new BoolToCheckImageBinding(view));

        public override MvvmCross.Binding.MvxBindingMode DefaultMode =>
            MvvmCross.Binding.MvxBindingMode.OneWay;

        public BoolToCheckImageBinding(ImageView view) : base(view)
        {
        }

        /// <summary>
        /// For example, false sets Resource.Drawable.checkbox_silver.
        /// </summary>
        protected override void SetValue(bool value)
        {
            Target.SetImageResource(value ? Resource.Drawable.checkbox_blue_checked : Resource.Drawable.checkbox_silver);
        }
    }
}
