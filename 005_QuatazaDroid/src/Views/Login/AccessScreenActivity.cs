using Android.App;
using Android.Content.PM;
using Quataza.ViewModels.Login;

namespace Quataza.Droid.Views.Login
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccessScreenActivity : global::Views.Base.BaseActivity<AccessScreenViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_access_screen;
    }
}
