/*
 * Carries the URL and title a web view screen shows, both set once from the navigation tuple in
 * Prepare.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Quataza.Models.Constants;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Webview
{
    public class WebviewViewModel : BaseViewModel, IMvxViewModel<(string url, string title)>
    {
        public WebviewViewModel(IMvxNavigationService navigationService)
            : base(navigationService)
        {
        }

        private string url;
        public string Url { get => url; set => SetProperty(ref url, value); }

        /// <summary>
        /// This property raises no change notification, so it has to be set in Prepare, which
        /// MvvmCross calls before the view binds.
        /// </summary>
        public string Title { get; private set; }

        public void Prepare((string url, string title) parameters)
        {
            Url = parameters.url;
            this.Title = parameters.title;
        }
    }
}
