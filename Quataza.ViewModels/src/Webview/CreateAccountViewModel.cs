/*
 * Web view screen for account creation that follows URL changes reported by the view. Each new URL
 * is stored with the mobile parameter added, and a URL containing the #returnlogin hash closes the
 * screen.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Quataza.Models.Constants;

namespace Quataza.ViewModels.Webview
{
    public class CreateAccountViewModel : WebviewViewModel
    {
        public CreateAccountViewModel(IMvxNavigationService navigationService)
            : base(navigationService)
        {
        }

        private const string CloseHash = "#returnlogin";

        private MvxCommand<string> urlChangeCommand;
        public MvxCommand<string> UrlChangeCommand { get => urlChangeCommand ?? (urlChangeCommand = new MvxCommand<string>(UrlChangeCommandExecute)); }
        private void UrlChangeCommandExecute(string urlChanged)
        {
            Console.WriteLine("[CreateAccountViewModel] UrlChanged " + urlChanged);
            Url = SystemConstants.AddMobileParam(urlChanged);
            // The check uses the URL as received, before the mobile parameter is added.
            if (urlChanged.Contains(CreateAccountViewModel.CloseHash))
            {
                CloseViewModelCommandExecute();
            }
        }
    }
}
