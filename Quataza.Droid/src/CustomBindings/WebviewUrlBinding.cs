/*
 * Binds a URL string to a WebView under the name Url. It turns on JavaScript and compares the new
 * value with the page already shown, ignoring everything from the first '#'.
 */
using System.Text.RegularExpressions;
using Android.Webkit;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using Org.Json;
using System;

namespace Quataza.Droid.CustomBindings
{
    public class WebviewUrlBinding : MvxTargetBinding<WebView, string>
    {
        public const string Name = "Url";

        public static void Register(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<WebView>(Name, webview =>  new WebviewUrlBinding(webview));
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public WebviewUrlBinding(WebView webview) : base(webview)
        {
        }

        protected override void SetValue(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var webview = Target;
                webview.Settings.JavaScriptEnabled = true;

                var removeRegex = new Regex("#.*");

                var currentTag = removeRegex.Match(value)?.Value;
                var currentUrl = removeRegex.Replace(webview.Url ?? string.Empty, string.Empty);

                if (removeRegex.Replace(value, string.Empty) != currentUrl)
                {
                    Console.WriteLine("WebviewUrlBinding SetValue " + value);
                    webview.LoadUrl(value);
                }
                else if (currentTag != null)
                {
                    // A lone '#' or no tag gives an empty hash, and JSONObject.Quote escapes and
                    // quotes it as a script string.
                    var hash = currentTag.Length > 1 ? currentTag.Substring(1) : string.Empty;
                    webview.LoadUrl("javascript:window.location.hash=" + JSONObject.Quote(hash));
                }
            }
        }
    }
}
