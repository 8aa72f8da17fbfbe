/*
 * Portrait popup screen that only names its view_bear_popup layout for the base activity typed on
 * BearPopupViewModel.
 */
using Android.App;
using Android.Content.PM;
using Quataza.ViewModels.Bear;

namespace Quataza.Droid.Views.Bear
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class BearPopupActivity : global::Views.Base.BaseActivity<BearPopupViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_bear_popup;
    }
}
