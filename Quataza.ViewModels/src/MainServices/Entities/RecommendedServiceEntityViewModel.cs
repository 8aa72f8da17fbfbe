/*
 * Opens the details screen for a recommended service, passing this entity with the recommendation
 * flag set to true.
 */
namespace Quataza.ViewModels.MainServices.Entities
{
    public class RecommendedServiceEntityViewModel:MainServiceEntityViewModel
    {
        protected override void NavigateToDetailsCommandExecute() => NavigationService
            .Navigate<MainServicesDetailsViewModel, (MainServiceEntityViewModel, bool)>((this, true));
    }
}
