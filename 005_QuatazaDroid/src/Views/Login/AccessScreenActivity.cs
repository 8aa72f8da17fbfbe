using Android.App;
using Android.Content.PM;
using Views.Base;
using Quataza.ViewModels.Login;

namespace Quataza.Droid.Views.Login
{
    /// <summary>
    /// First screen for a user who is not signed in: log in, create an account or continue as a guest.
    /// </summary>
    [Activity(Label = "Quataza", Icon = "@mipmap/icon", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccessScreenActivity : BaseActivity<AccessScreenViewModel>
    {
        protected override int LayoutId => Resource.Layout.activity_access_screen;
    }
}
