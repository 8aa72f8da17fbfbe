/*
 * Products tab whose content comes entirely from its layout; each time the tab appears it asks the
 * view model to show the notation pop-up and then the coachmark, if needed.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Google.Android.Material.BottomSheet;
using MvvmCross.Platforms.Android.Binding.Views;
using AndroidX.Core.Util;
using Android.Widget;
using CheeseBind;
using Android.Content.PM;
using Android.Util;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Quataza.Content.Managers;
using Quataza.Content.Translations;
using Quataza.Droid.Views.Base;
using Quataza.Models.Links;
using Quataza.ViewModels.MainPage;

namespace Quataza.Droid.Views.MainPage
{
    public class ProductsTabFragment : BaseFragment<ProductsViewModel>
    {
        protected override int LayoutId => Resource.Layout.ProductsTabFragment;

        public override void FragmentAppeared()
        {
            base.FragmentAppeared();

            // The notation pop-up is requested before the coachmark, and both calls are skipped
            // while ViewModel is null.
            ViewModel?.ShowNotationPopUpIfNeeded();
            ViewModel?.ShowCoachmarkIfNeeded();
        }
    }
}
