using Android.OS;
using Android.Text;
using Android.Text.Util;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using Quataza.Droid.Extensions;

namespace Quataza.Droid.CustomBindings
{
    public class HtmlTextBinding : MvxTargetBinding<TextView, string>
    {
        public static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<TextView>(
                "HtmlText",
                view => new HtmlTextBinding(view));
        }

        public HtmlTextBinding(TextView target) : base(target)
        {
        }

        /// <summary>
        /// Default leaves the direction to MvvmCross, unlike the fixed modes of the other bindings.
        /// </summary>
        public override MvxBindingMode DefaultMode => MvxBindingMode.Default;

        protected override void SetValue(string value)
        {
            if (Target != null)
            {
                // Null becomes an empty string and is set on the view directly, so SetHtmlText
                // never receives null or empty input and a cleared value empties the view.
                if (string.IsNullOrEmpty(value))
                {
                    Target.Text = string.Empty;
                    return;
                }

                Target.SetHtmlText(value);
            }
        }
    }
}
