/*
 * Store-locator filters fragment that only supplies the FiltersFragment layout id to its base
 * class.
 */
using Android.OS;
using Android.Views;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.StoreLocator;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Quataza.Droid.Views.StoreLocator
{
    public class FiltersFragment : BaseFragment<FiltersViewModel>
    {
        protected override int LayoutId => Resource.Layout.FiltersFragment;
    }
}
