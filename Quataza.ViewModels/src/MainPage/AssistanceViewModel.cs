/*
 * Loads what the assistance screen shows: the contacts a user can reach and the help categories
 * listed as an FAQ, then routes the user from those lists. Initialize first fills Contacts from
 * the logged-in user's profile, falling back to a country-dependent lookup by zipcode. It then
 * fetches a help summary over HTTP to build HelpCategories. TriggerOpenFAQDeeplinkIfNeeded reads
 * that same list, so it can resolve a pending FAQ deeplink only once the list is set; on Android,
 * Initialize starts it itself. The commands lead to the contact detail page, the zipcode entry
 * page or login.
 */
using Quataza.Logic.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Navigation;
using Quataza.Interop.User;
using Quataza.Interop.Services;
using Quataza.Models.Help;
using System.Net.Http;
using Refit.Insane.PowerPack.Data;
using Quataza.ViewModels.Base;
using Quataza.Interop.Help;
using Quataza.ViewModels.Login;
using System.Windows.Input;
using MvvmCross.Commands;
using Quataza.ViewModels.Assistance;
using Quataza.Models.Constants;
using Diagnostic;
using Veldavo.Shared.Mvvm.Extensions;
using Quataza.Models.Requests;
using Quataza.Models.Responses;
using Xamarin.Essentials;
using Quataza.ViewModels.Helpers;

namespace Quataza.ViewModels.MainPage
{
    public class AssistanceViewModel : BaseUserViewModel
    {
        private readonly IUserLogic userLogic;
        private readonly IServiceLogic serviceLogic;
        private readonly IHelpLogic helpLogic;

        private List<HelpCategoryViewModel> helpCategories;
        public List<HelpCategoryViewModel> HelpCategories
        {
            get => helpCategories;
            set => SetProperty(ref helpCategories, value);
        }

        private List<Contact> contacts;
        public List<Contact> Contacts
        {
            get => contacts;
            set => SetProperty(ref contacts, value);
        }

        /// <summary>
        /// Each read of these properties builds a new command instance that wraps the matching
        /// private method.
        /// </summary>
        public ICommand OpenLoggedOffAssistanceCommand => new MvxAsyncCommand(OpenLoggedOffAssistanceCommandExecute);
        public ICommand GoToLoginCommand => new MvxAsyncCommand(GoToLoginCommandExecute);
        public ICommand OpenContactCommand => new MvxAsyncCommand<Contact>(OpenContactCommandExecute);

        public AssistanceViewModel(IMvxNavigationService navigationService, IServiceLogic serviceLogic, IUserLogic userLogic, IHelpLogic helpLogic, IMvxMessenger messenger) : base(userLogic, navigationService, messenger)
        {
            this.userLogic = userLogic;
            this.serviceLogic = serviceLogic;
            this.helpLogic = helpLogic;
        }

        /// <summary>
        /// Compares the pending deeplink value with each category model's Id using ordinal string
        /// equality, and opens the first category that matches. While HelpCategories is still null,
        /// the pending value is kept, so a call made after Initialize has loaded the list can still
        /// consume it.
        /// </summary>
        public async Task TriggerOpenFAQDeeplinkIfNeeded()
        {
            if (!String.IsNullOrEmpty(DeeplinkHandler.PendingFAQDeeplinkInfo))
            {
                System.Console.WriteLine($"[HELP] TriggerOpenFAQDeeplinkIfNeeded with id {DeeplinkHandler.PendingFAQDeeplinkInfo} and HelpCategories Count {HelpCategories?.Count}");
                if (HelpCategories != null)
                {
                    var categoryToOpen = HelpCategories.FirstOrDefault(x => String.Equals(x.Model?.Id, DeeplinkHandler.PendingFAQDeeplinkInfo));
                    if (categoryToOpen != null)
                    {
                        await NavigationService.Navigate<HelpCategoryViewModel>(typeof(HelpCategoryPageViewModel), categoryToOpen);
                    }
                    DeeplinkHandler.PendingFAQDeeplinkInfo = null; // Remove FAQ Deeplink even if no Category found
                }
            }
        }

        public async Task ShowCoachmarkIfNeeded()
        {
            // Does nothing when no coachmarks service is registered in the container; otherwise it
            // navigates only when the service reports that the assistance coachmark should be
            // shown.
            if (Mvx.IoCProvider.TryResolve(out Interop.Coachmarks.ICoachmarksLogic coachmarksLogic))
            {
                var shouldShow = await coachmarksLogic.ShouldShowAndSaveCoachmark(Models.Enums.CoachmarkType.Assistance);
                if(shouldShow)
                {
                    await NavigationService.Navigate<Coachmarks.CoachmarkAssistanceViewModel>();
                }
            }
        }

        public override async Task Initialize()
        {
            // For guests, Contacts is left untouched; they reach a contact through the logged-off
            // assistance command instead.
            if (UserIsLoggedIn)
            {
                if (userLogic.UserProfile?.HasAssistance == true)
                {
                    Contacts = userLogic.UserProfile.Assistance;
                }
                else
                {
                    // Note : This is a fallBack. Most of users logged in should have Assistance in their profile here.
                    if (SystemConstants.ApplicationCountry.ToLowerInvariant() == "lb")
                    {
                        var middleEastContact = await helpLogic.GetMiddleEastContact(SystemConstants.PhoneRegion, userLogic.UserProfile?.Zipcode);
                        // Contacts is given an empty list before the optional add, so it ends up
                        // empty rather than null when no Middle East contact is returned.
                        Contacts = new List<Contact>();
                        if (middleEastContact != null)
                        {
                            Contacts.Add(middleEastContact);
                        }
                    }
                    else
                    {
                        // When the profile is null, the zipcode passed here is null as well.
                        Contacts = await helpLogic.GetContactsFromZipcode(userLogic.UserProfile?.Zipcode);
                    }
                }
            }

            // The using declaration disposes the client when Initialize returns, after the help
            // request has completed.
            using var httpClient = new HttpClient(new HttpDiagnosticsHandler())
            {
                BaseAddress = new Uri(SystemConstants.QuatazaUrl)
            };

            var helpApi = Refit.RestService.For<IHelpService>(httpClient, ServiceHelpers.RefitSettings);

            // The api argument given by MakeRequest is ignored. The request always goes through
            // helpApi, which was built above.
            Response<HelpSummary> helpCall = await serviceLogic.MakeRequest<IHelpService, HelpSummary>(api => helpApi.GetHelpSummary("YOUR_HELP_SUMMARY_KEY"));

            // When the call fails or returns no categories, HelpCategories keeps its previous
            // value and no deeplink handling starts.
            if (helpCall.IsSuccess)
            {
                if (helpCall.Results?.Categories != null)
                {
                    HelpCategories = helpCall.Results?.Categories?.ToViewModels<HelpCategory, HelpCategoryViewModel>();
                    System.Console.WriteLine($"[HELP] Set {HelpCategories?.Count} HelpCategories");
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        // The returned task is not awaited, so Initialize can finish before the
                        // category page is opened. Only Android triggers the deeplink from here.
                        TriggerOpenFAQDeeplinkIfNeeded();
                    }
                }
            }
        }

        /// <summary>
        /// When a default contact exists, its detail page opens directly; otherwise the user is
        /// asked for a zipcode.
        /// </summary>
        private async Task OpenLoggedOffAssistanceCommandExecute()
        {
            var defaultContact = await helpLogic.GetDefaultContact();

            if (defaultContact != null)
            {
                await OpenContactCommandExecute(defaultContact);
            }
            else
            {
                await NavigationService.Navigate<AssistanceZipcodeViewModel>();
            }
        }

        private Task GoToLoginCommandExecute()
        {
            return NavigationService.Navigate<LoginViewModel>();
        }

        private Task OpenContactCommandExecute(Contact contact)
        {
            // The contact is passed as the navigation parameter, so the detail view model receives
            // the selected contact.
            return NavigationService.Navigate<Contact>(typeof(AssistanceDetailViewModel), contact);
        }
    }
}
