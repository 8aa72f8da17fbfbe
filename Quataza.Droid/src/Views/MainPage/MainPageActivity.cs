/*
 * Hosts the main screen as a tab bar over a non-swipeable pager whose pages come from remote
 * configuration: products, scan, assistance and MyQuataza, each added only when enabled. OnCreate
 * registers this activity as the tab listener, then builds the pages, attaches the tabs, swaps in
 * custom tab views and selects the view model's first tab. The scan tab has no page of its own, so
 * selecting it jumps back to the page just left, checks camera permission and opens the scanner
 * through the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using CheeseBind;
using Google.Android.Material.Tabs;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views.ViewPager;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Views.Base;
using Quataza.Droid.Views.UserControls;
using Quataza.Interop.Synchronization;
using Quataza.Models.Constants;
using Quataza.Models.Images;
using Quataza.ViewModels.Helpers;
using Quataza.ViewModels.MainPage;
using Quataza.ViewModels.SideMenu;
using Xamarin.Essentials;

namespace Quataza.Droid.Views.MainPage
{
    [Activity(Label = "MainPageActivity",
        ScreenOrientation = ScreenOrientation.SensorPortrait)]
    public class MainPageActivity : BaseActivity<MainPageViewModel>, TabLayout.IOnTabSelectedListener
    {
        [BindView(Resource.Id.tabs)]
        TabLayout tabs;

        [BindView(Resource.Id.viewpager)]
        NonSwipeableViewPager viewPager;

        /// <summary>
        /// Position of the last non-scan tab that was left; used to return there from the scan tab.
        /// </summary>
        int previousTabPosition;

        protected override int LayoutId => Resource.Layout.MainPageActivity;

        public void OnTabReselected(TabLayout.Tab tab)
        {
        }

        /// <summary>
        /// Manage the selection of the tabs
        /// </summary>
        public void OnTabSelected(TabLayout.Tab tab)
        {
            ViewModel?.TrackCurrentTab(tab.Position);
            
            // The tab text is the page title given in InitTabLayout, so this string must match the
            // title used there.
            if (tab.Text == "ScanTabFragment")
            {   
                // The scan tab do not contain any fragment
                // So we display the previous fragment
                int returnPosition = previousTabPosition;
                viewPager.CurrentItem = returnPosition;
                
                // Change to the scan fragment and manage the camera permission
                MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    bool cameraGranted = await CameraPermission.CheckCameraPermission(true);

                    if (cameraGranted)
                    {
                        ViewModel.OpenScanCommand.Execute();
                    }

                    // Then switch back to the fragment from where
                    // We just came from
                    viewPager.CurrentItem = returnPosition;
                });
            }

        }

        public void OnTabUnselected(TabLayout.Tab tab)
        {
            // Material TabLayout reports the unselected tab before the newly selected one, so when
            // the scan tab is chosen this already holds the page being left.
            if (tab.Text != "ScanTabFragment")
                previousTabPosition = tab.Position;
        }

        public override void OnBackPressed()
        {
            // Closes this activity and the ones below it with the same task affinity, so back
            // leaves the app instead of returning to earlier screens.
            FinishAffinity();
        }

        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Registered before InitTabLayout so that the default-tab Select at its end reaches
            // OnTabSelected and is tracked.
            tabs.AddOnTabSelectedListener(this);

            await InitTabLayout();
        }

        async Task InitTabLayout()
        {
            IConfigurationProvider configProvider = Mvx.IoCProvider.Resolve<IConfigurationProvider>();
            List<MvxViewPagerFragmentInfo> viewPagerFragments = new List<MvxViewPagerFragmentInfo>();

            // Load is awaited first; when it returns false, IsHomeProductsActive alone decides
            // whether any tabs are built.
            if (await configProvider.Load() || configProvider.IsHomeProductsActive)    // add products tab by default, in case of network error
            {
                if (configProvider.IsHomeProductsActive)
                {
                    // Product is the main functionality of this application
                    viewPagerFragments.Add(
                        new MvxViewPagerFragmentInfo("ProductsTabFragment", "ProductsTabFragment", typeof(ProductsTabFragment),
                            new MvxViewModelRequest<ProductsViewModel>()));

                    // TrackingTab collects one label per added page, in page order.
                    ViewModel?.TrackingTab?.Add("Homepage product");
                }

                if (configProvider.IsHomeScanActive)
                {
                    viewPagerFragments.Add(
                        new MvxViewPagerFragmentInfo("ScanTabFragment", "ScanTabFragment", typeof(ScanTabFragment),
                            new MvxViewModelRequest<ScanViewModel>()));

                    ViewModel?.TrackingTab?.Add("Scan from home ");
                }

                if (configProvider.IsHomeAssistanceActive)
                {
                    viewPagerFragments.Add(
                        new MvxViewPagerFragmentInfo("AssistanceTabFragment", "AssistanceTabFragment", typeof(AssistanceTabFragment),
                            new MvxViewModelRequest<AssistanceViewModel>()));

                    ViewModel?.TrackingTab?.Add("Homepage assistance guest");
                }

                if(configProvider.IsHomeMyQuatazaActive)
                {
                    viewPagerFragments.Add(
                        new MvxViewPagerFragmentInfo("MyQuatazaTabFragment", "MyQuatazaTabFragment", typeof(MyQuatazaTabFragment),
                            new MvxViewModelRequest<MyQuatazaViewModel>()));
                
                    ViewModel?.TrackingTab?.Add("Homepage MyQuataza");
                }

                // With the limit equal to the page count, every page stays alive while the user
                // switches tabs.
                viewPager.OffscreenPageLimit = viewPagerFragments.Count;
                viewPager.Adapter = new MvxCachingFragmentStatePagerAdapter(this, SupportFragmentManager, viewPagerFragments);

                // Creates one tab per adapter page and uses the page titles as the tab text.
                tabs.SetupWithViewPager(viewPager);

                // Custom tab views are applied in the same order and under the same flags as the
                // pages were added, so index follows the tab positions; both condition chains must
                // stay in step.
                int index = 0;

                if (configProvider.IsHomeProductsActive)
                {
                    tabs.GetTabAt(index++).SetCustomView(Resource.Layout.tab_products);
                }

                if (configProvider.IsHomeScanActive)
                {
                    TabLayout.Tab scanTab = tabs.GetTabAt(index++).SetCustomView(Resource.Layout.tab_scan);

                    //To download logo from url, need to use picasso but we can't import lib
                    //in current projet. So we use Glide for load from url
                    var imageUrl = new MultiresImage("https://firebasestorage.googleapis.com/v0/b/YOUR_FIREBASE_BUCKET.appspot.com/o/v2%2F{0}%2F{1}%2Fbear%2F{format}%2Fbear_scan_button_v2.png?alt=media", SystemConstants.FirebaseCountryFolder, SystemConstants.FirebaseLanguageFolder).Default;
                    // The scan logo goes into the tabImage view of the custom layout; Glide shows
                    // the placeholder while it loads and alert_icon if the download fails.
                    ImageView imgview = scanTab.View.FindViewById<ImageView>(Resource.Id.tabImage);

                    if (imgview != null)
                    {
                        var options = new RequestOptions();
                        options.Placeholder(Resource.Drawable.placeholder);
                        options.Error(Resource.Drawable.alert_icon);

                        Glide.With(this)
                             .Load(imageUrl)
                             .Apply(options)
                             .Into(imgview);
                    }
                }

                if (configProvider.IsHomeAssistanceActive)
                {
                    tabs.GetTabAt(index++).SetCustomView(Resource.Layout.tab_assistance);
                }

                if (configProvider.IsHomeMyQuatazaActive)
                {
                    tabs.GetTabAt(index++).SetCustomView(Resource.Layout.tab_myweber);
                }

                // FirstTabPage is cast to a tab index. If it points past the tabs that were built,
                // e.g. 2 with only products and assistance enabled, the current selection is kept.
                int defaultTab = 0;

                if (ViewModel != null)
                    defaultTab = (int)ViewModel.FirstTabPage;

                if (tabs.TabCount > defaultTab)
                {
                    tabs.GetTabAt(defaultTab).Select();
                }
            }
        }
    }
}
