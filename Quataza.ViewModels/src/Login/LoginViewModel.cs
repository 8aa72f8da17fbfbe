/*
 * Drives a login pop-up that holds the entered email and password and offers commands to log in,
 * create an account or reset a password, logging an analytics event before each one. Initialize
 * runs a product synchronization after base initialization. Logging in shows a loading dialog
 * around the user logic call. It then either marks the login screen as seen and opens the main
 * page, or shows an alert chosen from the returned status. Closing also opens the main page and
 * then marks the screen as seen.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Interop.Analytics;
using Quataza.Interop.Synchronization;
using Quataza.Interop.User;
using Quataza.Interop.Webviews;
using Quataza.ViewModels.Base;
using Quataza.Models.Constants;
using Quataza.ViewModels.MainPage;
using Quataza.ViewModels.Webview;

namespace Quataza.ViewModels.Login
{
    public class LoginViewModel : BaseViewModel, IMvxViewModel<bool>
    {
        private readonly IUserLogic userLogic;
        private readonly IProductSynchronizer synchronizer;
        private readonly IInAppBrowserHandler inAppBrowserHandler;

        /// <summary>
        /// Holds the bool passed to Prepare and stays false until Prepare runs.
        /// </summary>
        bool needToCloseViewModel = false;

        public LoginViewModel(
            IMvxNavigationService navigationService,
            IUserLogic userLogic,
            IProductSynchronizer synchronizer,
            IInAppBrowserHandler inAppBrowserHandler)
            : base(navigationService)
        {
            this.userLogic = userLogic;
            this.synchronizer = synchronizer;
            this.inAppBrowserHandler = inAppBrowserHandler;
        }

        string email = string.Empty;
        public string Email
        {
            get { return email; }
            set { SetProperty(ref email, value); }
        }

        protected override string PageNameToTrack { get; set; } = "Connexion pop up";

        string password = string.Empty;
        public string Password
        {
            get { return password; }
            set { SetProperty(ref password, value); }
        }

        MvxAsyncCommand loginCommand;
        public MvxAsyncCommand LoginCommand
        {
            get
            {
                // Built on first access and cached, so every later read returns the same command
                // instance.
                return loginCommand ?? (loginCommand = new MvxAsyncCommand(LoginCommandExecute));
            }
        }

        MvxAsyncCommand createAccountCommand;
        public MvxAsyncCommand CreateAccountCommand => createAccountCommand ?? (createAccountCommand = new MvxAsyncCommand(CreateAccountCommandExecute));
        public ICommand GoToResetPasswordCommand => new MvxAsyncCommand(GoToResetPasswordCommandExecute);

        public void Prepare(bool parameter)
        {
            this.needToCloseViewModel = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Because this is awaited, Initialize does not complete until synchronization
            // finishes, and an exception from Synchronize propagates out of Initialize.
            await synchronizer.Synchronize();
        }

        protected override async Task CloseViewModelCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Connexion popup closed");
            await NavigationService.Navigate(typeof(MainPageViewModel));
            // The login screen is marked as seen only after navigation to the main page returns.
            userLogic.DefineUserHasSeenLoginScreen();  
        }

        private async Task LoginCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Connexion login");

            // The dialog is hidden and disposed right after the login call returns, and these
            // lines are skipped if LoginAndGetUserProfile throws.
            var loadingDialog = UserDialogs.Instance.Loading(TranslationProvider.GetString("connecting"));
            loadingDialog.Show();

            var loginResponse = await userLogic.LoginAndGetUserProfile(Email, Password);

            loadingDialog.Hide();
            loadingDialog.Dispose();

            // Both Valid and NotCompleted profiles count as a successful login, while a null
            // response or any other status goes to the error alerts.
            if (loginResponse != null && (loginResponse.Status == Quataza.Models.Enums.UserProfileStatus.Valid || loginResponse.Status == Quataza.Models.Enums.UserProfileStatus.NotCompleted))
            {
                await userLogic.DefineUserHasSeenLoginScreen().ConfigureAwait(false);
                await NavigationService.Navigate<MainPageViewModel>();
            }
            else
            {
                // With the null-conditional, a null response equals neither LoginError nor
                // PasswordError, so it reaches the generic error branch.
                if (loginResponse?.Status == Quataza.Models.Enums.UserProfileStatus.LoginError)
                {
                    UserDialogs.Instance.Alert(TranslationProvider.GetString("login_email_error"));
                }
                else if (loginResponse?.Status == Quataza.Models.Enums.UserProfileStatus.PasswordError)
                {
                    UserDialogs.Instance.Alert(TranslationProvider.GetString("login_password_error"));
                }
                else
                {
                    UserDialogs.Instance.Alert(TranslationProvider.GetString("login_unabletologin_error"));
                    // The diagnostics report is sent only when an IDiagnosticsHandler is
                    // registered in the IoC container, and the generic alert is shown either way.
                    if (MvvmCross.Mvx.IoCProvider.TryResolve(out IDiagnosticsHandler diagnosticsHandler))
                        diagnosticsHandler.HandleError(new Exception($"[LoginCommandExecute] login_unabletologin_error Email:{Email} Config:{SystemConstants.ApplicationCountry}-{SystemConstants.ApplicationLanguage}"));
                }
            }
        }

        private async Task GoToResetPasswordCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Connexion Forgot Password");
            await NavigationService.Navigate<ResetPasswordViewModel>();
        }

        private Task CreateAccountCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Account creation");
            // Passes CreateAccountViewModel a tuple of the registration path with the wnav=app
            // query appended to SystemConstants.QuatazaUrl, plus the translated title.
            return NavigationService.Navigate<CreateAccountViewModel, (string URL, string title)>((SystemConstants.QuatazaUrl + "/user/register?wnav=app", TranslationProvider.GetString("access_create")));
        }
    }
}
