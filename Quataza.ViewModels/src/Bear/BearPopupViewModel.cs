/*
 * Shows the scan tutorial popup and reports back to the page that opened it. The two image
 * properties build new Firebase Storage links from the country and language folder constants each
 * time they are read. ValidateCommand sets the popup's result to true and then closes it, so a
 * caller awaiting navigation to this view model receives that value.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Quataza.Models;
using Quataza.Models.Constants;
using Quataza.Models.Images;
using Quataza.ViewModels.Base;
using System;
using System.Windows.Input;
using System.Threading.Tasks;


namespace Quataza.ViewModels.Bear
{
    public class BearPopupViewModel : BaseViewModel, IMvxViewModelResult<NavigationBool>
    {
        static string Country;
        static string Language;

        /// <summary>
        /// Created the first time ValidateCommand is read and reused after that.
        /// </summary>
        MvxAsyncCommand validateCommand;
        public string ImageUrl
        {
            get
            {
                // Placeholders {0} and {1} are filled with the Firebase country and language
                // folders; {format} is resolved by MultiresImage.
                var multiresImage = new MultiresImage("https://firebasestorage.googleapis.com/v0/b/YOUR_FIREBASE_BUCKET/o/v2%2F{0}%2F{1}%2Fbear%2F{format}%2Fbear_popup_v2.png?alt=media", new string[] { SystemConstants.FirebaseCountryFolder, SystemConstants.FirebaseLanguageFolder });
                return multiresImage.Default;
            }
        }

        public string ScanUrl
        {
            get
            {
                // Same link pattern as ImageUrl but for the scan button picture, so both images
                // follow the same country and language folders.
                var multiresImage = new MultiresImage("https://firebasestorage.googleapis.com/v0/b/YOUR_FIREBASE_BUCKET/o/v2%2F{0}%2F{1}%2Fbear%2F{format}%2Fbear_scan_button_v2.png?alt=media", new string[] { SystemConstants.FirebaseCountryFolder, SystemConstants.FirebaseLanguageFolder });
                return multiresImage.Default;
            }
        }

        public ICommand ValidateCommand
        {
            get => validateCommand ?? (validateCommand = new MvxAsyncCommand(ValidateCommandExecute));
        }

        public BearPopupViewModel()
        {
            Country = SystemConstants.FirebaseCountryFolder;
            Language = SystemConstants.FirebaseLanguageFolder;
        }

        async Task ValidateCommandExecute()
        {
            // The result is set before the close so the caller's awaited Navigate call resumes
            // with true. The null-conditional skips this when there is no completion source.
            CloseCompletionSource?.SetResult(new NavigationBool(true));
            await CloseViewModelCommand.ExecuteAsync();
        }
    }
}
