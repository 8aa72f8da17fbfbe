// Stand-in for Mono.Android's Android.Webkit: a web view that keeps its URL and settings and tells its client a page
// started and finished loading, on the main looper, for each URL loaded. Nothing is fetched or rendered, and
// javascript: URLs are not run (there is no script engine). FollowLink plays a user following a link in the page.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : View
    {
        public WebView(Context context) : base(context) { }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public WebViewClient WebViewClient { get; private set; }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        public virtual void LoadUrl(string url)
        {
            if (url == null || url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                return;
            Url = url;
            WebViewClient?.OnPageStarted(this, url, null);
            PostDelayed(() => WebViewClient?.OnPageFinished(this, url), 0);
        }

        /// <summary>A link followed in the page: the client may take the navigation over, otherwise the URL loads.</summary>
        public void FollowLink(string url)
        {
            if (WebViewClient?.ShouldOverrideUrlLoading(this, new WebResourceRequest(Android.Net.Uri.Parse(url))) != true)
                LoadUrl(url);
        }

        sealed class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
        {
            public WebResourceRequest(Android.Net.Uri url) { Url = url; }

            public Android.Net.Uri Url { get; }

            public string Method => "GET";

            public bool IsForMainFrame => true;

            public IDictionary<string, string> RequestHeaders { get; } = new Dictionary<string, string>();
        }
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings() { }

        public bool JavaScriptEnabled { get; set; }

        public bool DomStorageEnabled { get; set; }
    }

    [Register("android/webkit/WebResourceRequest", "", "")]
    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }

        string Method { get; }

        bool IsForMainFrame { get; }

        IDictionary<string, string> RequestHeaders { get; }
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());

        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }

        public virtual void OnPageFinished(WebView view, string url) { }

        public virtual void OnReceivedHttpAuthRequest(WebView view, HttpAuthHandler handler, string host, string realm) => handler.Cancel();
    }

    [Register("android/webkit/HttpAuthHandler", DoNotGenerateAcw = true)]
    public class HttpAuthHandler : Java.Lang.Object
    {
        internal HttpAuthHandler() { }

        public void Proceed(string username, string password) { }

        public void Cancel() { }
    }
}
