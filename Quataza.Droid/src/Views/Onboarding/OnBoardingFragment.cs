/*
 * One onboarding page: after the base inflates and binds the layout, the central image is chosen
 * by name from the page view model and the top image is set to the logo.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using CheeseBind;
using Quataza.Droid.Views.Base;
using Quataza.ViewModels.Onboarding;

namespace Quataza.Droid.Views.Onboarding
{
    public class OnBoardingFragment : BaseFragment<OnBoardingItemViewModel>
    {
        protected override int LayoutId => Resource.Layout.fragment_onboarding_screen;

        [BindView(Resource.Id.top_image_view)]
        private ImageView topImageView;

        [BindView(Resource.Id.central_image_view)]
        private ImageView centralImageView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            // The drawable name is built from the lowercased Page, so a Page of Scan looks up
            // icon_big_scan; with no view model it becomes icon_big_.
            centralImageView?.SetImageResource(Resources.GetIdentifier($@"icon_big_{this.ViewModel?.Page.ToString().ToLower()}", "drawable", this.Context.PackageName));
            topImageView?.SetImageResource(Resource.Mipmap.logo);
            return view;
        }
    }
}
