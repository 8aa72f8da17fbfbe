/*
 * Portrait scan history screen that only names its view_scan_history layout for the base activity
 * typed on ScanHistoryViewModel.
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
    public class ScanHistoryActivity : global::Views.Base.BaseActivity<ScanHistoryViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_scan_history;
    }
}
