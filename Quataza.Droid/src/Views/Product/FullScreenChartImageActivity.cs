/*
 * Portrait-locked activity that shows a chart image full screen from its view model and layout,
 * and swaps the default window transition for a fade.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using CheeseBind;
using Quataza.Droid.Services;
using Quataza.ViewModels.Products;
using Views.Base;

namespace Quataza.Droid.Views.Product
{
    [Activity(Label = "FullScreenChartImageActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FullScreenChartImageActivity : BaseActivity<FullScreenChartImageViewModel>
    {
        protected override int LayoutId => Resource.Layout.view_chart_image;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Called right after base.OnCreate, so the fade-in and fade-out pair applies to the
            // transition that opened this activity.
            this.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
        }
    }
}
