/*
 * Category entry that holds the service entries in MainServicesViewModels and hides its
 * description. Its details command opens the category screen.
 */
using System.Collections.Generic;
using MvvmCross.Navigation;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.MainServices
{
    public class MainServiceCategoryEntityViewModel : BaseMainServiceEntityViewmodel
    {
        private List<MainServiceEntityViewModel> mainServicesViewModels;
        public List<MainServiceEntityViewModel> MainServicesViewModels
        {
            get => mainServicesViewModels;
            set => SetProperty(ref mainServicesViewModels, value);
        }

        public override bool ShowDescription => false;

        protected override void NavigateToDetailsCommandExecute()
        {
            // The instance itself is the navigation parameter, so the category screen receives
            // this same child list.
            NavigationService.Navigate<MainServicesCategoryViewModel, MainServiceCategoryEntityViewModel>(this);
        }
    }
}
