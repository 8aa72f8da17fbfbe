using Android.App;
using Android.Content.PM;
using Views.Base;
using Quataza.ViewModels.Login;

namespace Quataza.Droid.Views.Login
{
    /// <summary>
    /// Shown while the start-up flow of SplashscreenViewModel runs; it cannot be left with back.
    /// </summary>
    [Activity(Label = "Quataza", Icon = "@mipmap/icon", Theme = "@style/MyTheme.Splashscreen", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashscreenActivity : BaseActivity<SplashscreenViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_splashscreen;

        protected override bool CanGoBack => false;
    }
}
