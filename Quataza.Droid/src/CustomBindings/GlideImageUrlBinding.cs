/*
 * Binds a string URL to an ImageView under the name ImageUrl and loads it with Glide. SetValue
 * filters the value, TransformUrl wraps the string, and the virtual MakeGlideLoad performs the
 * load so subclasses can change how the request is built.
 */
using Android.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Load.Model;
using Bumptech.Glide.Request;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using System;
using Android.Views;
using Java.Net;

namespace Quataza.Droid.CustomBindings
{
	/// <summary>
	/// Glide Image binding.
	/// </summary>
	public class GlideImageUrlBinding : MvxTargetBinding
	{
		public static void Register(IMvxTargetBindingFactoryRegistry registry)
		{
			registry.RegisterCustomBindingFactory<ImageView>(
				"ImageUrl",
				view => new GlideImageUrlBinding(view));
		}

		///<returns>Type defining type of value for this binding.</returns>
		public override Type TargetType => typeof(string);

		/// <summary>
		/// OneTime mode applies the source value once, when the binding is set up.
		/// </summary>
		public override MvxBindingMode DefaultMode => MvxBindingMode.OneTime;

		public GlideImageUrlBinding(ImageView view) : base(view) { }

		public override void SetValue(object value)
		{
			var view = (ImageView)Target;

			var url = value as string;
			// Null, non-string or empty values are ignored and leave the current image in place.
			if (!string.IsNullOrEmpty(url))
			{
				MakeGlideLoad(view, TransformUrl(url));
			}
		}

		public static GlideUrl TransformUrl(string rawUrl)
		{
			return new GlideUrl(new URL(rawUrl));
		}

		protected virtual void MakeGlideLoad(ImageView view, GlideUrl url)
		{
			Glide.With(view.Context)
				 .Load(url)
				 .Into(view);
			Console.WriteLine($"Image Url {url}");
		}
	}
}
