/*
 * Scan tab fragment whose only customization is the layout the base inflates and binds.
 */
using Android.OS;
using Android.Views;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.MainPage;

namespace Quataza.Droid.Views.MainPage
{
    public class ScanTabFragment : BaseFragment<ScanViewModel>
    {
        protected override int LayoutId => Resource.Layout.fragment_scan_tab;
    }
}
