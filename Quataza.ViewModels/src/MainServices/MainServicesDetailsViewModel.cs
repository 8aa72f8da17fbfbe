/*
 * Details screen for one service. Prepare receives the entity and a flag saying whether navigation
 * came from a recommendation. ViewAppeared uses that flag to choose the tracked page name before
 * the base handling runs.
 */
using System;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.ViewModels.MainServices.Entities;
using Quataza.Interop.MainServices;
using Quataza.Interop.Webviews;

namespace Quataza.ViewModels.MainServices
{
    public class MainServicesDetailsViewModel:BaseMainServicesViewModel, IMvxViewModel<(MainServiceEntityViewModel model, bool isFromRecommendation)>
    {
        private bool isFromRecommendation;
        
        public MainServicesDetailsViewModel(IMvxNavigationService navigationService, IInAppBrowserHandler inAppBrowserHandler) : base(navigationService, inAppBrowserHandler)
        {
        }
        
        public void Prepare((MainServiceEntityViewModel model,bool isFromRecommendation) param)
        {
            MainServiceEntityViewModel = param.model;
            this.isFromRecommendation = param.isFromRecommendation;
        }
        
        public override void ViewAppeared()
        {
            // For example, a service titled Parking gives "Service page Parking". If the entity,
            // model or title is null, Replace gets null, which removes the placeholder and leaves
            // "Service page ".
            PageNameToTrack = isFromRecommendation
                ? "Service from recommandation"
                : "Service page {name of service}".Replace("{name of service}", MainServiceEntityViewModel?.Model?.Title);
            base.ViewAppeared();
        }
    }
}
