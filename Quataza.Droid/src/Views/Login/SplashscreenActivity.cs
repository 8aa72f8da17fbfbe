using Android.App;
using Android.Content.PM;
using Android.OS;
using MvvmCross.Platforms.Android.Views;
using Quataza.ViewModels.Login;

namespace Quataza.Droid.Views.Login
{
    /// <summary>
    /// Shown while the start-up flow of SplashscreenViewModel runs, before the language is chosen,
    /// so it is not a BaseActivity (whose context takes the chosen language).
    /// </summary>
    [Activity(Label = "Quataza", Icon = "@mipmap/icon", Theme = "@style/MyTheme.Splashscreen", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashscreenActivity : MvxActivity<SplashscreenViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_splashscreen);
        }

        public override void OnBackPressed()
        {
        }
    }
}
