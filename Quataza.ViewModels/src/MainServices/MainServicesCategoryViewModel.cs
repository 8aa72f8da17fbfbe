/*
 * Screen model for one service category. MvvmCross hands it the category entity through Prepare
 * before the view shows. On appearance it sets the tracked page name, then runs the base
 * appearance handling.
 */
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.ViewModels.MainServices.Entities;
using Quataza.Interop.MainServices;
using Quataza.Interop.Webviews;

namespace Quataza.ViewModels.MainServices
{
    public class MainServicesCategoryViewModel:BaseMainServicesViewModel, IMvxViewModel<MainServiceCategoryEntityViewModel>
    {
        private readonly IMainServicesLogic mainServicesLogic;

        public MainServicesCategoryViewModel(IMvxNavigationService navigationService, IInAppBrowserHandler inAppBrowserHandler, IMainServicesLogic mainServicesLogic) : base(navigationService,inAppBrowserHandler)
        {
            this.mainServicesLogic = mainServicesLogic;
        }
        
        public void Prepare(MainServiceCategoryEntityViewModel parameter)
        {
            // Stored in the entity property inherited from the base class, which the details
            // screen also fills.
            MainServiceEntityViewModel = parameter;
        }
        
        public override void ViewAppeared()
        {
            // Assigned before base.ViewAppeared, so the name is already set when the base handling
            // runs.
            PageNameToTrack = "Total Service pages";
            base.ViewAppeared();
        }
    }
}
