/*
 * Portrait screen for a main services category that uses the view model's Title as the screen
 * title; ?. passes null when no view model is set.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.MainServices;

namespace Quataza.Droid.Views.MainServices
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainServicesCategoryActivity : global::Views.Base.BaseActivity<MainServicesCategoryViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_main_services_category;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetTitle(ViewModel?.Title);
        }
    }
}
