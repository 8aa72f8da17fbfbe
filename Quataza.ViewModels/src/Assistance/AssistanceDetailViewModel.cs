/*
 * Shows one assistance contact and lets the user reach it by phone, mobile phone, email or a
 * contact form. The contact arrives through Prepare before Initialize runs. Initialize then asks
 * the help logic whether that contact has a form and stores the answer in HasForm. Each command
 * handler first logs an analytics event, with a label chosen from the login state read once in the
 * constructor, and then hands off to a device feature or to the form page. When the form reports
 * it was sent, a confirmation toast is shown directly on platforms other than Android, and on
 * Android it is signalled through ShowAndroidToast.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.ViewModels;
using MvvmCross;
using MvvmCross.Commands;
using Quataza.Interop.Help;
using Quataza.Interop.User;
using Quataza.Models;
using Quataza.Models.Constants;
using Quataza.Models.Help;
using Quataza.ViewModels.Base;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Assistance
{
    public class AssistanceDetailViewModel : BaseViewModel, IMvxViewModel<Contact>
    {
        private Contact contact;
        private bool hasForm;
        private readonly IHelpLogic helpLogic;
        private bool isUserLogin;
        private bool showAndroidToast;

        /// <summary>
        /// A new command object is built each time this property is read, so its can-execute state
        /// follows CanCall at the moment of binding.
        /// </summary>
        public ICommand CallCommand => new MvxCommand(CallCommandExecute, () => CanCall);

        public ICommand CallMobilePhoneCommand => new MvxCommand(CallMobileCommandExecute);

        public ICommand ContactCommand => new MvxAsyncCommand(ContactCommandExecute);

        public ICommand EmailCommand => new MvxAsyncCommand(EmailCommandExecute, () => CanSendEmail);

        /// <summary>
        /// Both checks read Contact without a null check, so Prepare must have set it before a view
        /// binds them.
        /// </summary>
        public bool CanSendEmail => !string.IsNullOrEmpty(Contact.Email);

        public bool CanCall => !string.IsNullOrEmpty(Contact.DefaultPhone);

        public bool ShowAndroidToast
        {
            get => showAndroidToast;
            set => SetProperty(ref showAndroidToast, value);
        }

        public bool HasForm
        {
            get => hasForm;
            set => SetProperty(ref hasForm, value);
        }

        protected override string PageNameToTrack { get; set; } = "Assistance contact card";

        public Contact Contact
        {
            get => contact;
            set => SetProperty(ref contact, value);
        }

        /// <summary>
        /// Joins the two display labels with a blank line between them. With only the second label,
        /// the result starts with the two line breaks, and with neither label it is empty.
        /// </summary>
        public string CallCostAndOpeningHours
        {
            get
            {
                var result = string.Empty;
                if (Contact?.FirstLabelDisplay != null)
                {
                    result += Contact.FirstLabelDisplay;
                }

                if (Contact?.SecondLabelDisplay != null)
                {
                    result += Environment.NewLine + Environment.NewLine + Contact?.SecondLabelDisplay;
                }

                return result;
            }
        }

        /// <summary>
        /// Falls back to Title only when the name parts produce an empty string. For example,
        /// FirstName null and LastName "B" gives " B" with a leading space, not the Title.
        /// </summary>
        public string ContactTitle
        {
            get
            {
                var result = string.Empty;
                if (Contact?.FirstName != null)
                {
                    result += Contact?.FirstName;
                }

                if (Contact?.LastName != null)
                {
                    result += " " + Contact?.LastName;
                }

                if (string.IsNullOrEmpty(result))
                {
                    result = Contact?.Title;
                }

                return result;
            }
        }

        /// <summary>
        /// The login state is read only here, so the analytics labels keep this value for the life
        /// of the view model.
        /// </summary>
        public AssistanceDetailViewModel(IUserLogic userLogic, IHelpLogic helpLogic)
        {
            isUserLogin = userLogic.IsLoggedIn;
            this.helpLogic = helpLogic;
        }

        /// <summary>
        /// Sets the field directly, so no property change is raised. This must run before
        /// Initialize, which reads the contact's Id.
        /// </summary>
        public void Prepare(Contact contactDetail)
        {
            contact = contactDetail;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // HasForm becomes true only when the help logic returns a non-null form for this
            // contact's Id.
            HasForm = await helpLogic.GetContactForm(contact.Id) != null;
        }

        private async Task EmailCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent(isUserLogin ? "User authentified email" : "User notauthentified email");
            try
            {
                var message = new EmailMessage
                {
                    To = new System.Collections.Generic.List<string> { contact.Email }
                };
                await Email.ComposeAsync(message);
            }
            catch (FeatureNotSupportedException)
            {
                // A FeatureNotSupportedException is only written to debug output, so the command
                // completes quietly where composing email is unavailable.
                Debug.WriteLine("[Xamarin.Essentials] Can't start email on a simulator");
            }
        }

        private void CallCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent(isUserLogin ? "User authentified call" : "User notauthentified call");
            try
            {
                // When the contact has two numbers, Phone is dialled instead of DefaultPhone, even
                // though CanCall checks only DefaultPhone.
                PhoneDialer.Open(contact.HasTwoPhoneNumber ? contact.Phone : contact.DefaultPhone);
            }
            catch (FeatureNotSupportedException)
            {
                Debug.WriteLine("[Xamarin.Essentials] Can't start phone on a simulator");
            }
        }

        private void CallMobileCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent(isUserLogin ? "User authentified mobile call" : "User notauthentified mobile call");
            try
            {
                // Unlike the call command, this one has no can-execute condition, so it runs
                // whatever MobilePhone holds.
                PhoneDialer.Open(contact.MobilePhone);
            }
            catch (FeatureNotSupportedException)
            {
                Debug.WriteLine("[Xamarin.Essentials] Can't start phone on a simulator");
            }
        }

        private async Task ContactCommandExecute()
        {
            AnalyticsHandler.LogCTAEvent("Contact form from assistance");
            try
            {
                // The form page receives the contact's Id and returns a NavigationBool, which is
                // tested here as a condition. When the result is not sent, nothing is shown.
                var sent = await NavigationService.Navigate<ContactFormViewModel, string, NavigationBool>(contact.Id);
                if (sent)
                {
                    // On Android only the flag is raised. Once it is true, a later send sets the
                    // same value again, and SetProperty raises no change for an equal value.
                    if (Xamarin.Essentials.DeviceInfo.Platform != DevicePlatform.Android)
                    {
                        UserDialogs.Instance.Toast(TranslationProvider.GetString("assistance_submit_message"));
                    }
                    else
                    {
                        ShowAndroidToast = true;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from navigation or the toast is written to the console and
                // swallowed, so the command does not fault.
                Console.WriteLine($"[AssistanceDetailViewModel][ContactCommandExecute] Warning {exception}");
            }
        }
    }
}
