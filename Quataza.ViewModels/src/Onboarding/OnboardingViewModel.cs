/*
 * Builds the onboarding carousel from remote configuration and leaves it for the access screen.
 * Initialize registers a lazily built page view model for each OnboardingPage, overwrites the
 * default enabled flags with configuration values, and materializes only the enabled pages, so
 * disabled pages are never built and never look up translations. It then records that the user has
 * seen the tutorial before running base initialization. Closing logs an analytics event, dismisses
 * this screen's presentation, and then navigates to AccessScreenViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;
using Quataza.Interop.Synchronization;
using Quataza.Interop.Translations;
using Quataza.Interop.User;
using Quataza.Models.Enums;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Login;

namespace Quataza.ViewModels.Onboarding
{
    public class OnboardingViewModel : BaseViewModel
    {
        private List<OnBoardingItemViewModel> pages;
        private readonly IUserLogic userLogic;
        private readonly IConfigurationProvider configurationProvider;

        private ITranslationProvider translationProvider;
        /// <summary>
        /// Resolved from the IoC container on first access rather than injected through the
        /// constructor.
        /// </summary>
        protected ITranslationProvider TranslationProvider => translationProvider ??= Mvx.IoCProvider.Resolve<ITranslationProvider>();

        /// <summary>
        /// Filled in Initialize; Pages relies on it, so it must be set before the enabled filter
        /// runs.
        /// </summary>
        private Dictionary<OnboardingPage, Lazy<OnBoardingItemViewModel>> pageViewModels;

        public List<OnBoardingItemViewModel> Pages
        {
            get => pages;
            set => SetProperty(ref pages, value);
        }

        protected override string PageNameToTrack { get; set; } = "Onboarding_Screen01";

        /// <summary>
        /// Defaults mark every slide enabled; Initialize replaces each value from configuration,
        /// and Pages is produced by enumerating this dictionary.
        /// </summary>
        private Dictionary<OnboardingPage, bool> pagesEnabled = new Dictionary<OnboardingPage, bool>
        {
            {OnboardingPage.FirstPicture, true},
            {OnboardingPage.SecondPicture, true},
            {OnboardingPage.ThirdPicture, true},
            {OnboardingPage.FourthPicture, true},
        };
        
        public OnboardingViewModel(IMvxNavigationService navigationService, IUserLogic userLogic, IConfigurationProvider configurationProvider) : base(navigationService)
        {
            this.userLogic = userLogic;
            this.configurationProvider = configurationProvider;
        }

        public override async Task Initialize()
        {
            pageViewModels = new Dictionary<OnboardingPage, Lazy<OnBoardingItemViewModel>>
            {
                {
                    OnboardingPage.FirstPicture, new Lazy<OnBoardingItemViewModel>(() =>
                        new OnBoardingItemViewModel
                        {
                            Title = TranslationProvider?.GetString("onboarding_card1_up"),
                            Description = TranslationProvider?.GetString("onboarding_card1_down"),
                            Page = OnboardingPage.FirstPicture
                        })
                },
                {
                    OnboardingPage.SecondPicture, new Lazy<OnBoardingItemViewModel>(() =>
                        new OnBoardingItemViewModel
                        {
                            Title = TranslationProvider?.GetString("onboarding_card2_up"),
                            Description = TranslationProvider?.GetString("onboarding_card2_down"),
                            Page = OnboardingPage.SecondPicture
                        })
                },
                {
                    OnboardingPage.ThirdPicture, new Lazy<OnBoardingItemViewModel>(() =>
                        new OnBoardingItemViewModel
                        {
                            Title = TranslationProvider?.GetString("onboarding_card3_up"),
                            Description = TranslationProvider?.GetString("onboarding_card3_down"),
                            Page = OnboardingPage.ThirdPicture
                        })
                },
                {
                    OnboardingPage.FourthPicture, new Lazy<OnBoardingItemViewModel>(() =>
                        new OnBoardingItemViewModel
                        {
                            Title = TranslationProvider?.GetString("onboarding_card4_up"),
                            Description = TranslationProvider?.GetString("onboarding_card4_down"),
                            Page = OnboardingPage.FourthPicture
                        })
                }
            };

            // Configuration overrides the defaults on every Initialize; a false value removes that
            // slide from Pages.
            pagesEnabled[OnboardingPage.FirstPicture] = configurationProvider.IsOnboardingSlide1Active;
            pagesEnabled[OnboardingPage.SecondPicture] = configurationProvider.IsOnboardingSlide2Active;
            pagesEnabled[OnboardingPage.ThirdPicture] = configurationProvider.IsOnboardingSlide3Active;
            pagesEnabled[OnboardingPage.FourthPicture] = configurationProvider.IsOnboardingSlide4Active;

            // For example, with slides 2 and 4 inactive, only the FirstPicture and ThirdPicture
            // Lazy values are evaluated and Pages holds those two items.
            Pages = pagesEnabled.Where(p => p.Value).Select(p => pageViewModels[p.Key].Value)?.ToList();

            // Because of ConfigureAwait(false), base.Initialize may continue on a thread other
            // than the caller's.
            await userLogic.DefineUserHasSeenTutorial().ConfigureAwait(false);
            await base.Initialize();
        }

        protected override async Task CloseViewModelCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Close onboarding");
            // The onboarding presentation is closed before the access screen is pushed.
            await NavigationService?.ChangePresentation(new MvxClosePresentationHint(this));
            await NavigationService.Navigate<AccessScreenViewModel>();
        }
    }
}
