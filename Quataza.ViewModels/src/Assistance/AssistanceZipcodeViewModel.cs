/*
 * Lets the user type a postal code, checks it against the pattern for the app's country, and looks
 * up the assistance contact for it. Each change to Zipcode reruns validation, which updates
 * IsZipcodeValid and gates the command. The command fetches the contact from a Middle East lookup
 * when the app country is "lb", and otherwise takes the first match of a zipcode search. If a
 * contact is found, this page closes and AssistanceDetailViewModel opens with it; otherwise a
 * not-found alert is shown.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using Quataza.Interop.Help;
using Quataza.Models.Constants;
using Quataza.Models.Help;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Assistance
{
    public class AssistanceZipcodeViewModel : BaseViewModel
    {
        private readonly IHelpLogic helpLogic;
        private string zipcode;
        private Contact contact;
        private bool isZipcodeValid = false;

        /// <summary>
        /// Created in the constructor, before any setter can run, because the Zipcode setter calls
        /// RaiseCanExecuteChanged on it.
        /// </summary>
        private MvxAsyncCommand validateCommand;

        public string Zipcode
        {
            get => zipcode;
            set
            {
                SetProperty(ref zipcode, value);
                validateCommand.RaiseCanExecuteChanged();
                // Also called directly, so IsZipcodeValid is refreshed even if nothing re-queries
                // the command.
                ValidateCommandCanExecute();
            }
        }

        public bool IsZipcodeValid
        {
            get => isZipcodeValid;
            set
            {
                SetProperty(ref isZipcodeValid, value);
            }
        }

        public MvxAsyncCommand ValidateCommand => validateCommand;

        public AssistanceZipcodeViewModel(IHelpLogic helpLogic)
        {
            validateCommand = new MvxAsyncCommand(ValidateCommandExecute, ValidateCommandCanExecute);
            this.helpLogic = helpLogic;
        }

        private bool ValidateCommandCanExecute()
        {
            var applicationCountry = Models.Constants.SystemConstants.ApplicationCountry;
            // For an "lb" app, the phone region's pattern is used when the region differs, which
            // matches the region the lookup sends. This comparison is case-sensitive, while the
            // command lowercases the country first.
            if (applicationCountry == "lb" && Models.Constants.SystemConstants.PhoneRegion != "lb")
            {
                applicationCountry = Models.Constants.SystemConstants.PhoneRegion;
            }

            var postalCodePattern = RegularExpressions.PostalCode(applicationCountry);

            // An empty Zipcode, or a country with no pattern, makes the code invalid.
            IsZipcodeValid = !string.IsNullOrEmpty(Zipcode) && !string.IsNullOrEmpty(postalCodePattern) && Regex.IsMatch(Zipcode, postalCodePattern);
            return IsZipcodeValid;
        }

        private async Task ValidateCommandExecute()
        {
            if(SystemConstants.ApplicationCountry.ToLowerInvariant() == "lb")
            {
                // This lookup returns a single contact rather than a list, and the phone region is
                // passed along with the code.
                contact = await helpLogic.GetMiddleEastContact(SystemConstants.PhoneRegion,Zipcode);
            }
            else
            {
                contact = (await helpLogic.GetContactsFromZipcode(Zipcode))?.FirstOrDefault();
            }

            if (contact != null)
            {
                await CloseViewModelCommand.ExecuteAsync();
                // MvvmCross hands the contact to the detail view model's Prepare.
                await NavigationService.Navigate(typeof(AssistanceDetailViewModel), contact);
            }
            else
            {
                await UserDialogs.Instance.AlertAsync(TranslationProvider.GetString("assistance_not_found"));
            }
        }
    }
}
