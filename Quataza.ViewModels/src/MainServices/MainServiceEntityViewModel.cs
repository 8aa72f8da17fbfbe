/*
 * Single service entry whose details command opens the details screen, passing itself with
 * hideTitle set to false.
 */
using MvvmCross.Navigation;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.MainServices
{
    public class MainServiceEntityViewModel : BaseMainServiceEntityViewmodel
    {
        protected override void NavigateToDetailsCommandExecute()
        {
            NavigationService.Navigate<MainServicesDetailsViewModel,(MainServiceEntityViewModel viewModel, bool hideTitle)>((this, false));
        }
    }
}
