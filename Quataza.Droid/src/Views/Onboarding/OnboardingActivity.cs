/*
 * Onboarding screen that pages through the view model's Pages with one OnBoardingFragment per item
 * and a circle indicator below. The pager is built in OnResume when Pages is already set, or later
 * when a Pages change arrives through the property-changed subscription. Each build replaces the
 * adapter and adds a handler that logs a screen event whenever a page is selected.
 */
using System.ComponentModel;
using AndroidX.ViewPager.Widget;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using CheeseBind;
using MvvmCross.Platforms.Android.Views.ViewPager;
using Quataza.ViewModels.Onboarding;
using Views.Base;

namespace Quataza.Droid.Views.Onboarding
{
    [Activity(Label = "Quataza", Icon = "@mipmap/icon", Theme = "@style/MyTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class OnboardingActivity : BaseActivity<OnboardingViewModel>
    {
        private PagerAdapter pagerAdapter;
        
        [BindView(Resource.Id.onboarding_view_pager)]
        private ViewPager onboardingViewPager;

        [BindView(Resource.Id.indicator)]
        private Com.ViewPagerIndicator.CirclePageIndicator indicator;

        protected override int LayoutId => Resource.Layout.activity_onboarding;
        
        protected override void OnResume()
        {
            base.OnResume();
            
            SubscribeToPropertyChanged();
            if (ViewModel?.Pages != null)
            {
                InitializeViewPager();
            }
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals(nameof(ViewModel.Pages)))
            {
                InitializeViewPager();
            }
        }

        private void InitializeViewPager()
        {
            // Needed because the property-changed path calls in without checking Pages first.
            if (ViewModel?.Pages == null)
            {
                return;
            }
            
            var fragments = new System.Collections.Generic.List<MvxViewPagerFragmentInfo>();
            foreach (var item in ViewModel.Pages)
            {
                // The instance request hands the existing page view model to the fragment rather
                // than having a new one created.
                fragments.Add(new MvxViewPagerFragmentInfo(nameof(OnBoardingFragment),nameof(OnBoardingFragment),typeof(OnBoardingFragment),new MvvmCross.ViewModels.MvxViewModelInstanceRequest(item)));    
            }
            
            pagerAdapter = new MvxCachingFragmentStatePagerAdapter(Android.App.Application.Context,
                SupportFragmentManager,fragments);

            onboardingViewPager.Adapter = pagerAdapter;
            // Turning off clipping with 40 px side padding lets the edges of neighbouring pages
            // show beside the current one.
            onboardingViewPager.SetClipToPadding(false);
            onboardingViewPager.SetPadding(40, 0, 40, 0);

            indicator.SetViewPager(onboardingViewPager);
            indicator.SetFillColor(Color.Rgb(90, 76, 64));
            indicator.SetPageColor(Color.White);

            // Positions are zero-based, so page 0 logs Onboarding_Screen01 and page 9 logs
            // Onboarding_Screen010.
            onboardingViewPager.PageSelected += (sender, e)
                => ViewModel?.AnalyticsHandler?.LogOpenScreenEvents(string.Concat("Onboarding_Screen0",
                    (e.Position + 1).ToString()));
        }
    }
}
