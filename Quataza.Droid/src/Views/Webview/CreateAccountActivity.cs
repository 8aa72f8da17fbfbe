using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using CheeseBind;
using Views.Base;
using Quataza.Droid.Views.Customs;
using Quataza.ViewModels.Webview;

namespace Quataza.Droid.Views.Webview
{
    /// <summary>
    /// Account creation site in a web view; each page finished is reported to the view model, which closes
    /// the screen when the site asks to return to login.
    /// </summary>
    [Activity(Label = "Quataza", Icon = "@mipmap/icon", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CreateAccountActivity : BaseActivity<CreateAccountViewModel>
    {
        [BindView(Resource.Id.webview)]
        private WebView webview;

        [BindView(Resource.Id.webview_progress)]
        private ProgressBar progressBar;

        protected override int LayoutId => Resource.Layout.activity_webview;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(ViewModel.Title);

            var client = new AuthWebClient { OnUrlChanged = url => ViewModel.UrlChangeCommand.Execute(url) };
            client.SetProgressBar(progressBar);
            webview.SetWebViewClient(client);
        }
    }
}
