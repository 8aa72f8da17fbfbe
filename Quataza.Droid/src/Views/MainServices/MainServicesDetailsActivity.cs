/*
 * Portrait screen for main services details that uses the view model's Category, not a fixed
 * string, as the title; ?. passes null when no view model is set.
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
    public class MainServicesDetailsActivity : global::Views.Base.BaseActivity<MainServicesDetailsViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_main_services_details;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(ViewModel?.Category);
        }
    }
}
