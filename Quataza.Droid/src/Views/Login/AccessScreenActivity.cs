/*
 * Access screen on the view_access_screen layout. Its label, icon and theme come from UIConstants
 * instead of the literals the other screens use.
 */
using Android.App;
using Android.Content.PM;

using Constants;

using Views.Base;
using Quataza.ViewModels.Login;

namespace Views.Login
{
    [Activity(
        Label = UIConstants.AppLabel,
        Icon = UIConstants.AppIcon,
        Theme = UIConstants.AppTheme,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class AccessScreenActivity : BaseActivity<AccessScreenViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_access_screen;
    }
}
