/*
 * Tints a view's background with a Color under the binding name ViewColor. It puts a color filter
 * on a copy of the current background drawable and sets that copy back on the view.
 */
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using System;
using Android.Graphics;

namespace Quataza.Droid.CustomBindings
{
    /// <summary>
    /// Custom ViewColor Binding
    /// </summary>
    public class ViewColorFilterBinding : MvxTargetBinding
    {
        /// <summary>
        /// Name
        /// </summary>
        public const string BindingName = "ViewColor";

        public override Type TargetType => typeof(Android.Views.View);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<View>(
                BindingName,
                view => new ViewColorFilterBinding(view));
        }

        public ViewColorFilterBinding(Android.Views.View view) : base(view)
        {
        }

        public override void SetValue(object value)
        {
            var view = Target as View;

            // Nothing happens for a null value, and any other value must be a boxed Color or the
            // cast below throws.
            if(view != null && value != null)
            {
                // Mutate gives this drawable its own state, so the filter does not reach other
                // views that share the original background's constant state.
                var drawable = view.Background.GetConstantState().NewDrawable().Mutate();
                drawable.SetColorFilter((Color)value, PorterDuff.Mode.SrcAtop);
                view.Background = drawable;
            }
        }
    }
}
