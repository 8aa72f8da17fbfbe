/*
 * Holds the title, description and onboarding page value shown for a single onboarding item.
 */
using Quataza.Models.Enums;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Onboarding
{
    public class OnBoardingItemViewModel : BaseViewModel
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public OnboardingPage Page { get; set; }
    }
}
