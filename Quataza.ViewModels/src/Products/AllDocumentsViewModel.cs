/*
 * Shows the documents of the product stored by Prepare and opens a tapped document's URL. On
 * Android, a document opens in the in-app browser handler when the IoC container can resolve one.
 * Otherwise, including on other platforms, it opens in Xamarin.Essentials' system-preferred
 * browser.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Quataza.Interop.Webviews;
using Quataza.Models.Constants;
using Quataza.Models.Navigation;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Helpers;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Products
{
    public class AllDocumentsViewModel : BaseViewModel, IMvxViewModel<UserProductViewModel>
    {
        public UserProductViewModel Product { get; private set; }

        /// <summary>
        /// Each read of this property creates a new command instance.
        /// </summary>
        public ICommand OpenDocumentCommand => new MvxAsyncCommand<Document>(OpenDocumentCommandExecute);

        private async Task OpenDocumentCommandExecute(Document doc)
        {
            // TryResolve returns false rather than throwing when no handler is registered, which
            // sends execution to the system browser branch.
            if (DeviceInfo.Platform == DevicePlatform.Android
                && MvvmCross.Mvx.IoCProvider.TryResolve(out IInAppBrowserHandler browserHandler))
            {
                browserHandler.OpenBrowser(doc.Url);
            }
            else
            {
                await Browser.OpenAsync(doc.Url, BrowserLaunchMode.SystemPreferred);
            }
        }

        public void Prepare(UserProductViewModel product)
        {
            Product = product;
        }
    }
}
