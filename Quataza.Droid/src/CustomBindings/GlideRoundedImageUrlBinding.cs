/*
 * Registers a variant of the ImageUrl binding as RoundedImageUrl. It inherits all URL handling
 * from GlideImageUrlBinding and only changes the Glide request to crop the image to a circle.
 */
using Android.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Load.Model;
using Bumptech.Glide.Request;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;

namespace Quataza.Droid.CustomBindings
{
    /// <summary>
    /// GlideRounded Image binding.
    /// </summary>
    public class GlideRoundedImageUrlBinding : GlideImageUrlBinding
    {
        /// <summary>
        /// Hides the base Register with new, so each class registers only its own name, and both
        /// must be called to enable both bindings.
        /// </summary>
        public new static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<ImageView>(
                "RoundedImageUrl",
                view => new GlideRoundedImageUrlBinding(view));
        }

        public GlideRoundedImageUrlBinding(ImageView view) : base(view) { }

        protected override void MakeGlideLoad(ImageView view, GlideUrl url)
        {
            Glide.With(view.Context)
                 .Load(url)
                 .Apply(RequestOptions.CircleCropTransform())
                 .Into(view);
        }
    }
}
