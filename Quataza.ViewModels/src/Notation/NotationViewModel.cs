/*
 * Drives a rating prompt with three choices. Yes opens the store rating page through the platform
 * handler; No composes an email to a translated address. Both then report the choice to
 * notationLogic and set choiceDone without closing the screen, so MustCloseOnResume closes it when
 * the user returns to the app. Later and NotifyDismiss record a postponement instead, and Later
 * also closes the screen.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using Quataza.Interop.Settings;
using Quataza.Interop.User;
using Quataza.ViewModels.Base;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Notation
{
    public class NotationViewModel : BaseViewModel
    {
        private MvxAsyncCommand yesButtonCommand;
        private MvxAsyncCommand noButtonCommand;
        private MvxAsyncCommand laterCommand;

        private IOpenSettingsHandler platformHandler;
        private readonly INotationLogic notationLogic;

        /// <summary>
        /// Set only after a Yes or No choice; until then MustCloseOnResume leaves the screen open.
        /// </summary>
        private bool choiceDone;
        
        public MvxAsyncCommand YesButtonCommand => yesButtonCommand ??= new MvxAsyncCommand(YesButtonCommandExecute);
        public MvxAsyncCommand NoButtonCommand => noButtonCommand ??= new MvxAsyncCommand(NoButtonCommandExecute);
        public MvxAsyncCommand LaterCommand => laterCommand ??= new MvxAsyncCommand(LaterCommandExecute);
                
        public NotationViewModel(IOpenSettingsHandler openSettings, INotationLogic notationLogic)
        {
            platformHandler = openSettings;
            this.notationLogic = notationLogic;
        }

        public void NotifyDismiss()
        {
            notationLogic.AddLaterOccurrence();
        }

        public void MustCloseOnResume()
        {
            if (choiceDone)
            {
                CloseViewModelCommand.Execute();
            }
        }
        
        private async Task YesButtonCommandExecute()
        {
            platformHandler.OpenRateStore();
            await notationLogic.NotifyChoice();
            // The screen stays open here while the store is shown; closing is left to
            // MustCloseOnResume.
            choiceDone = true;
        }

        private async Task NoButtonCommandExecute()
        {
            // On a device without email support ComposeAsync throws FeatureNotSupportedException,
            // which is only logged, so the choice is still recorded below.
            try
            {
                var message = new EmailMessage
                {
                    To = new List<string> { TranslationProvider.GetString("notation_mail_adress") },
                    Subject = TranslationProvider.GetString("notation_mail_subject"),
                };
                await Email.ComposeAsync(message);
            }
            catch(FeatureNotSupportedException)
            {
                System.Diagnostics.Debug.WriteLine("[Xamarin.Essentials] Can't start email on a simulator");
            }
            await notationLogic.NotifyChoice();
            choiceDone = true;
        }

        private async Task LaterCommandExecute()
        {
            await notationLogic.AddLaterOccurrence();
            // Unlike Yes and No, Later closes immediately because no external app is opened.
            await CloseViewModelCommandExecute();
        }
    }
}
