/*
 * Binds a string of HTML to a TextView under the name HtmlTextNoInteraction. The markup is parsed,
 * but only the resulting characters are kept, so no links or styles remain on the view.
 */
using Android.OS;
using Android.Text;
using Android.Text.Util;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;

namespace Quataza.Droid.CustomBindings
{
    public class HtmlTextNoInteractionBinding : MvxTargetBinding<TextView, string>
    {
        public static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<TextView>(
                "HtmlTextNoInteraction",
                view => new HtmlTextNoInteractionBinding(view));
        }

        public HtmlTextNoInteractionBinding(TextView target) : base(target)
        {
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneTime;

        protected override void SetValue(string value)
        {
            if (Target != null)
            {
                // Null is turned into an empty string, so the view is cleared rather than left
                // showing old text.
                if (string.IsNullOrEmpty(value))
                {
                    value = string.Empty;
                }

                // Android N and later take a flags argument, and legacy mode matches the parsing
                // done by the older overload used below.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                {
                    Target.Text = Html.FromHtml(value, FromHtmlOptions.ModeLegacy).ToString();
                }
                else
                {
                    Target.Text = Html.FromHtml(value).ToString();
                }
            }
        }
    }
}
