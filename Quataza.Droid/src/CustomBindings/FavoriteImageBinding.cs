/*
 * Binds a bool to an ImageView under the name FavoriteImage, swapping between two drawables as the
 * value changes.
 */
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;

namespace Quataza.Droid.CustomBindings
{
    public class FavoriteImageBinding : MvxTargetBinding<ImageView, bool>
    {
        public static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<ImageView>(
                "FavoriteImage",
                view => new FavoriteImageBinding(view));
        }

        /// <summary>
        /// One-way by default, so the image only follows the source value and never writes back.
        /// </summary>
        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;


        public FavoriteImageBinding(ImageView view) : base(view)
        {
        }

        protected override void SetValue(bool value)
        {
            // True shows the favourite drawable and false shows the unfavourite one.
            Target.SetImageResource(value ? Resource.Drawable.favourite : Resource.Drawable.unfavourite);
        }
    }
}
