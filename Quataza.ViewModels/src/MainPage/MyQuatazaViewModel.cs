/*
 * Backs the personal home page. On Initialize it sets a header text that depends on login state,
 * builds the user's own services from the profile held by userLogic, and fetches every service to
 * group into categories. Each list setter also raises a change for its matching Available flag,
 * which combines login state, list emptiness and a system constant to decide whether a section is
 * shown. A coachmark for this page can be opened through ShowCoachmarkIfNeeded, which does nothing
 * when no coachmark logic is registered.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Acr.UserDialogs;
using Quataza.Interop.Coachmarks;
using Quataza.Interop.MainServices;
using Quataza.Interop.User;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Coachmarks;
using Quataza.ViewModels.Language;
using Quataza.ViewModels.MainServices;
using Quataza.Logic.User;
using Quataza.Models.Constants;
using Quataza.Models.Entities;
using Quataza.Models.Enums;
using Quataza.Models.Images;
using Quataza.ViewModels.MainServices.Entities;
using Quataza.ViewModels.Partial.Converter;
using Xamarin.Essentials;

namespace Quataza.ViewModels.MainPage
{
    public class MyQuatazaViewModel : BaseUserViewModel
    {
        private readonly IUserLogic userLogic;
        private readonly IMainServicesLogic mainServices;
        private string myQuatazaDescription;
        private List<MainServiceEntityViewModel> myServicesCategories;
        private List<MainServiceCategoryEntityViewModel> allServicesCategories;
        private List<MainServiceCategoryEntityViewModel> newsServicesCategories;

        public string MyQuatazaDescription
        {
            get { return myQuatazaDescription; }
            set { SetProperty(ref myQuatazaDescription, value); }
        }

        public List<MainServiceEntityViewModel> MyServicesCategories
        {
            get { return myServicesCategories; }
            set
            {
                // The Available flag is computed rather than stored, so it must be raised here or
                // bindings would keep its old value.
                SetProperty(ref myServicesCategories, value);
                RaisePropertyChanged(() => MyServicesCategoriesAvailable);
            }
        }

        public List<MainServiceCategoryEntityViewModel> AllServicesCategories
        {
            get { return allServicesCategories; }
            set
            {
                SetProperty(ref allServicesCategories, value);
                RaisePropertyChanged(() => AllServicesCategoriesAvailable);
            }
        }

        public List<MainServiceCategoryEntityViewModel> NewsServicesCategories
        {
            get { return newsServicesCategories; }
            set
            {
                SetProperty(ref newsServicesCategories, value);
                RaisePropertyChanged(() => NewsServicesCategoriesAvailable);
            }
        }

        /// <summary>
        /// Personal services are offered only to a logged-in user who has at least one service.
        /// </summary>
        public bool MyServicesCategoriesAvailable => UserIsLoggedIn && MyServicesCategories != null && MyServicesCategories.Count > 0;

        /// <summary>
        /// The list must have items and either the user is a guest or HideAllServicesWhenLogged is
        /// false; for example, a logged-in user with that constant set to true sees no all-services
        /// section.
        /// </summary>
        public bool AllServicesCategoriesAvailable => AllServicesCategories != null && AllServicesCategories.Count > 0 && (!UserIsLoggedIn || !SystemConstants.HideAllServicesWhenLogged);
        public bool NewsServicesCategoriesAvailable => NewsServicesCategories != null && NewsServicesCategories.Count > 0;

        public MyQuatazaViewModel(IMvxNavigationService navigationService, 
            IUserLogic userLogic, 
            IMvxMessenger messenger, 
            IMainServicesLogic mainServicesLogic) : base(userLogic, navigationService, messenger)
        {
            this.userLogic = userLogic;
            mainServices = mainServicesLogic;
        }

        public async Task ShowCoachmarkIfNeeded()
        {
            // Returns silently when no coachmarks logic is registered in the IoC container.
            if (!Mvx.IoCProvider.TryResolve(out ICoachmarksLogic coachmarksLogic))
            {
                return;
            }
            var shouldShow = await coachmarksLogic.ShouldShowAndSaveCoachmark(CoachmarkType.MY_QUATAZA);
            if (shouldShow)
            {
                await NavigationService.Navigate<CoachmarkMyQuatazaViewModel>();
            }
        }


        public override async Task Initialize()
        {
            await base.Initialize();

            // The ?? false fallback makes a null userLogic count as not logged in, which selects
            // the not-logged-in header.
            MyQuatazaDescription = userLogic?.IsLoggedIn ?? false ? TranslationProvider.GetString("myweber_header_loggedin") : TranslationProvider.GetString("myweber_header_not_loggedin");
            // Personal services are set synchronously from the profile, while the full service
            // list is awaited from the services logic.
            LoadMyServicesCategories();
            await LoadAllServicesCategories();
        }

        private void LoadMyServicesCategories()
        {
            var profile_name = userLogic?.UserProfile?.Profile;
            var services = userLogic?.UserProfile?.Service;
            // A service sorts first when its Profile list has an entry whose Name equals the
            // user's profile name, because true orders before false in a descending sort. The rest
            // keep their relative order, since OrderByDescending is stable. Each item becomes a
            // RecommendedServiceEntityViewModel, typed as its base class. A null service list
            // leaves MyServicesCategories null.
            MyServicesCategories = services?.OrderByDescending(service => service?.Profile?.Count > 0 && service.Profile.Any(profession => string.Equals(profession.Name, profile_name)))?.ToViewModels<Quataza.Model.MainService, RecommendedServiceEntityViewModel>()?.ToList<MainServiceEntityViewModel>();
        }

        private async Task LoadAllServicesCategories()
        {
            var allServices = await mainServices.GetAllServices();
            // A null Value reaches GetCategories, which returns null and so hides the all-services
            // section.
            AllServicesCategories = GetCategories(allServices?.Value);
        }

        private MvxCommand logoutCommand;
        /// <summary>
        /// The command is created on first access and reused after that.
        /// </summary>
        public MvxCommand LogoutCommand => logoutCommand ?? (logoutCommand = new MvxCommand(LogoutCommandExecute));
        protected void LogoutCommandExecute()
        {
            // The returned navigation task is discarded, so this handler does not wait for the
            // settings page to open.
            _ = NavigationService.Navigate<SettingsViewModel>();
        }

        void LogoutAction()
        {
            // Shows a confirmation with translated texts; Logout(true) runs only when the user
            // picks OK.
            UserDialogs.Instance.Confirm(new ConfirmConfig
            {
                Title = TranslationProvider.GetString("myweber_logout_title"),
                Message = TranslationProvider.GetString("myweber_logout_description"),
                CancelText = TranslationProvider.GetString("myweber_logout_cancel"),
                OkText = TranslationProvider.GetString("myweber_logout_Ok"),
                OnAction = isOk =>
                {
                    if (!isOk) return;
                    AnalyticsHandler.LogCTAEvent("Log out");
                    userLogic.Logout(true);
                }
            });
        }

       
        Task GoToGDPR()
        {
            AnalyticsHandler.LogCTAEvent("View privacy statement");
            // The privacy URL comes from translations, so it can vary by language, and it gets the
            // mobile parameter appended before Xamarin.Essentials Browser opens it.
            var url = SystemConstants.AddMobileParam(TranslationProvider.GetString("myweber_settings_gdpr_url"));
            return Browser.OpenAsync(url);
        }

        

        /// <summary>
        /// Groups services by the Id of their first category and builds one category view model per
        /// group, taking its title, description and image from the first service's first category.
        /// Null input returns null, not an empty list. If a group's first service has a null
        /// Category list, the whole group is skipped. An empty category list is not skipped; it
        /// gives a null title.
        /// </summary>
        private List<MainServiceCategoryEntityViewModel> GetCategories(List<Quataza.Model.MainService> services)
        {
            var categories = new List<MainServiceCategoryEntityViewModel>();
            if (services == null)
            {
                Debug.WriteLine($"Error : GetCategories() : services is null");
                return default;
            }

            // GroupBy keeps the order in which keys first appear: services A and B with first
            // category Id 5 and C with Id 7 give groups {A,B} and {C}. Services without a category
            // share the null key.
            var groupedServices = services.GroupBy(w => w?.Category?.FirstOrDefault()?.Id);

            foreach (var group in groupedServices)
            {
                var firstService = group?.FirstOrDefault();
                if (firstService == null || firstService?.Category == null)
                {
                    Debug.WriteLine($"Error : GetCategories() : firstService is null or firstService?.Category is null => Skip");
                    continue;
                }

                var image = firstService?.Category?.FirstOrDefault()?.Image?.FirstOrDefault();
                // The category is modelled as a MainService whose MainServices holds the group's
                // members, and it is marked new when any member is new.
                var category = new MainServiceCategoryEntityViewModel
                {
                    Model = new Quataza.Model.MainService
                    {
                        Title = firstService?.Category?.FirstOrDefault()?.Name,
                        Description = firstService?.Category?.FirstOrDefault()?.Description,
                        MainServices = group?.ToList(),
                        IsNew = group.Any(w => w.IsNew)
                    },
                    MultiresImage = new MultiresImage { Low = image?.Low, Standard = image?.Standard, High = image?.High }
                };

                // Child view models are built from the same list stored in the model, so they
                // follow the group's order.
                category.MainServicesViewModels = category.Model.MainServices.ToViewModels<Quataza.Model.MainService, MainServiceEntityViewModel>();
                categories.Add(category);
            }

            return categories;
        }
    }
}
