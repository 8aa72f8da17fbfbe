/*
 * Defines a one-way MvvmCross target binding, registered as "AsteriskToStarImage", that passes a
 * bound string to a TextView. The string goes to the ConcatTextWithImage extension together with
 * the orange star drawable and the "*" marker. A null or empty string is ignored.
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
using Quataza.Droid.Extensions;
using static MvvmCross.Binding.Bindings.Target.Construction.MvxTargetBindingFactoryRegistryExtensions;

namespace Mvvmcross.CustomBindings
{
    /// <summary>
    /// AsteriskToStarImage
    /// </summary>
    public class AsteriskToStarImageBinding : MvxTargetBinding<TextView, string>
    {
        public static void Register(IMvxTargetBindingFactoryRegistry registry) =>
            registry.RegisterCustomBindingFactory<TextView>("AsteriskToStarImage",
                                                            view => new AsteriskToStarImageBinding(view));

        public override MvvmCross.Binding.MvxBindingMode DefaultMode =>
            MvvmCross.Binding.MvxBindingMode.OneWay;

        public AsteriskToStarImageBinding(TextView view) : base(view)
        {
        }

        protected override void SetValue(string value)
        {
            // A null or empty value skips the update, so the view keeps whatever text it had
            // before.
            if (!string.IsNullOrEmpty(value))
            {
                // The null-conditional skips the call when the Target view is no longer available.
                Target?.ConcatTextWithImage(Target.Context, value, Resource.Drawable.star_orange, "*");
            }
        }
    }
}
