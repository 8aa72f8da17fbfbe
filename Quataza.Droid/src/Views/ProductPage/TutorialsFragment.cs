/*
 * Tutorials fragment for the product page that shows the TutorialsFragment layout; its OnCreate
 * and OnCreateView overrides only pass through to the base fragment, so all setup happens in the
 * base class.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using CheeseBind;
using Quataza.Droid.Views.Base;
using Quataza.Droid.Views.StoreLocator;
using Quataza.ViewModels.ProductPage;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Quataza.Droid.Views.ProductPage
{
    public class TutorialsFragment : BaseFragment<TutorialsViewModel>
    {

        protected override int LayoutId => Resource.Layout.TutorialsFragment;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

    }
}
