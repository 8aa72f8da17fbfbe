/*
 * Projects tab fragment with no behaviour of its own beyond supplying the ProjectsTabFragment
 * layout id through LayoutId.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Quataza.Droid.Views.Base;
using Quataza.Droid.Views.UserControls;
using Quataza.ViewModels.MainPage;
using CheeseBind;
using MvvmCross.Platforms.Android.Binding.Views;

namespace Quataza.Droid.Views.MainPage
{
    public class ProjectsTabFragment : BaseFragment<ProjectsViewModel>
    {

        protected override int LayoutId => Resource.Layout.ProjectsTabFragment;
        
    }

}
