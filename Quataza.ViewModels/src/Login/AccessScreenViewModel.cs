/*
 * Offers three ways out of the access screen, and each one logs a call-to-action analytics event
 * before it navigates: to the login screen, to a create-account web page, or straight to the main
 * page as a guest.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.MainPage;
using Quataza.ViewModels.Webview;
using Quataza.Models.Constants;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Login
{
    public class AccessScreenViewModel : BaseViewModel
    {
        protected override string PageNameToTrack { get; set; } = "Access Screen";

        /// <summary>
        /// Each read of these properties builds a new command object, because none of them is
        /// cached.
        /// </summary>
        public ICommand GoToLoginCommand => new MvxAsyncCommand(GoToLoginCommandExecute);
        public ICommand GoToCreateAccountCommand => new MvxAsyncCommand(GoToCreateAccountCommandExecute);
        public ICommand GoToMainPageCommand => new MvxAsyncCommand(GoToMainPageCommandExecute);
       

        async Task GoToLoginCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Access login button");
            await NavigationService.Navigate<LoginViewModel>();
        }

        async Task GoToCreateAccountCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Access create an account");
            // The register path with the wnav=app query is appended to the configured base URL,
            // and the tuple passed next pairs that URL with the translated page title.
            var url = SystemConstants.QuatazaUrl+"/user/register?wnav=app";
            await NavigationService.Navigate<CreateAccountViewModel,(string,string)>((url, TranslationProvider.GetString("access_create")));
        }

        async Task GoToMainPageCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Access invite mode");
            // The close hint targets this view model, so the access screen is dismissed before the
            // main page is navigated to.
            await NavigationService?.ChangePresentation(new MvxClosePresentationHint(this));
            await NavigationService.Navigate<MainPageViewModel>();
        }
    }
}
