/*
 * Shows the MyQuataza tab with three recycler views (all services, logged-in services and news).
 * Each list gets a PercentWidthLayoutManager once the view exists, and the view model shows a
 * coachmark whenever the tab appears.
 */
using Android.OS;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using CheeseBind;
using Google.Android.Material.Tabs;
using MvvmCross.DroidX.RecyclerView;
using Quataza.Droid.Views.Base;
using Quataza.Droid.Views.Customs;
using Quataza.ViewModels.MainPage;
using Quataza.ViewModels.SideMenu;

namespace Quataza.Droid.Views.MainPage
{
    public class MyQuatazaTabFragment : BaseFragment<MyQuatazaViewModel>
    {
        [BindView(Resource.Id.allServicesRecyclerView)]
        MvxRecyclerView allServicesRecyclerView;

        [BindView(Resource.Id.loggedServicesRecyclerView)]
        MvxRecyclerView loggedServicesRecyclerView;

        [BindView(Resource.Id.newsRecyclerView)]
        MvxRecyclerView newsRecyclerView;

        protected override int LayoutId => Resource.Layout.MyQuatazaTabFragment;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Views are bound by the time the view has been created.
            allServicesRecyclerView?.SetLayoutManager(new PercentWidthLayoutManager(this.Context));
            // The null-conditional calls leave any list missing from the layout untouched. Each
            // list gets its own manager instance, because a layout manager cannot be shared
            // between recycler views.
            newsRecyclerView?.SetLayoutManager(new PercentWidthLayoutManager(this.Context));
            loggedServicesRecyclerView?.SetLayoutManager(new PercentWidthLayoutManager(this.Context));
        }

        public override void FragmentAppeared()
        {
            base.FragmentAppeared();

            ViewModel?.ShowCoachmarkIfNeeded();
        }
    }
}
