/*
 * Things-to-consider screen built from the ThingsActivity layout; its window title is taken from
 * the view model's Title once the base OnCreate has run, instead of from the empty attribute
 * label.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Views.Base;
using Quataza.Content.Translations;
using Quataza.ViewModels.ProductPage;

namespace Quataza.Droid.Views.ProductPage
{
    [Activity(Label = "" /* Gets set by ViewModel after bundle reading */,
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.SensorPortrait)]

    public class ThingsActivity : BaseActivity<ThingsToConsiderViewModel>
    {
        protected override int LayoutId => Resource.Layout.ThingsActivity;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(ViewModel.Title);
        }
    }
}
