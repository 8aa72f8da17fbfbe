/*
 * Portrait screen on the view_bear layout. After the base creation it starts the view model's
 * ShowPopup and discards the task without awaiting it, so OnCreate returns while the popup logic
 * runs.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Quataza.ViewModels.Bear;

namespace Quataza.Droid.Views.Bear
{
    [Activity(
        Label = "",
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class BearActivity : global::Views.Base.BaseActivity<BearViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_bear;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The scan tutorial is offered once, over the scanner.
            _ = ViewModel.ShowPopup();
        }
    }
}
