/*
 * Portrait assistance zip code screen that only names its view_assistance_zipcode layout for the
 * base activity typed on AssistanceZipcodeViewModel.
 */
using Android.App;
using Android.Content.PM;
using Quataza.ViewModels.Assistance;

namespace Quataza.Droid.Views.Assistance
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class AssistanceZipcodeActivity : global::Views.Base.BaseActivity<AssistanceZipcodeViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_assistance_zipcode;
    }
}
