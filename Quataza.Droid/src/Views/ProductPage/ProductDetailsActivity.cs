/*
 * Product details screen built from the ProductDetailsActivity layout; its window title is taken
 * from the view model's Title once the base OnCreate has run, instead of from the empty attribute
 * label.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Views.Base;
using Quataza.ViewModels.ProductPage;

namespace Quataza.Droid.Views.ProductPage
{
    [Activity(Label = "" /* Gets set by ViewModel after bundle reading */,
        Icon = "@mipmap/icon",
        Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.SensorPortrait)]
    public class ProductDetailsActivity : BaseActivity<ProductDetailsViewModel>
    {
        protected override int LayoutId => Resource.Layout.ProductDetailsActivity;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetTitle(ViewModel.Title);
        }
    }
}
