/*
 * Store details shown as a dialog fragment; the class only supplies the StoreDetailsFragment
 * layout id and leaves everything else to BaseDialogFragment.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using CheeseBind;
using MvvmCross.Binding.BindingContext;
using Quataza.Content.Translations;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.StoreLocator;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Quataza.Droid.Views.StoreLocator
{
    public class StoreDetailsFragment : BaseDialogFragment<StoreDetailsViewModel>
    {
        protected override int LayoutId => Resource.Layout.StoreDetailsFragment;
    }
}
