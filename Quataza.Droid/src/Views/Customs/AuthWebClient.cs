/*
 * Keeps every navigation inside the WebView it is attached to, shows an optional progress bar
 * while a page loads, and passes each finished URL to a caller-supplied callback. SetProgressBar
 * can be called at any time; until it is, the page events skip the bar. HTTP authentication
 * challenges are answered automatically.
 */
using System;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;
using Quataza.Logic;
using Quataza.Logic.Logger;
using Xamarin.Android.Net;
using Xamarin.Essentials;

namespace Quataza.Droid.Views.Customs
{
    public class AuthWebClient: WebViewClient
    {
        private ProgressBar progressBar;
        public Action<string> OnUrlChanged { get; set; }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            System.Console.WriteLine($"WebViewClient ShouldOverrideUrlLoading {request.Url}");
            view.LoadUrl(request.Url.ToString());
            // Returning true tells the WebView the request was handled here, so the explicit
            // LoadUrl above is what actually loads it in this same view.
            return true;
        }

        public override void OnReceivedHttpAuthRequest(WebView view, HttpAuthHandler handler, string host, string realm)
        {
            // Every challenge gets the same fixed user name and password, whatever host or realm
            // asks.
            handler.Proceed("USERNAME_PLACEHOLDER", "PASSWORD_PLACEHOLDER");
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);

            if (progressBar != null)
                progressBar.Visibility = Android.Views.ViewStates.Visible;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);

            if (progressBar != null)
                progressBar.Visibility = Android.Views.ViewStates.Gone;

            // Runs after the bar is hidden, once for each finished load; nothing happens when no
            // listener is set.
            OnUrlChanged?.Invoke(url);

            System.Console.WriteLine("WebViewClient OnPageFinished "+url);
        }

        public void SetProgressBar(ProgressBar progressBar)
        {
            this.progressBar = progressBar;
        }
    }
}
