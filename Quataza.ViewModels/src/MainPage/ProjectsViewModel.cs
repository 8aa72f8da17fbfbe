/*
 * Holds no logic of its own; it only hands the navigation service to the base view model.
 */
using MvvmCross.Navigation;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Language;

namespace Quataza.ViewModels.MainPage
{
    public class ProjectsViewModel : BaseViewModel
    {
        public ProjectsViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }
    }
}
