/*
 * Drives the scan-from-home page. It loads the user's bear scan history through a helper
 * ScanHistoryViewModel and offers commands to reload that history or open the full history page.
 * It also shows the scan tutorial popup once, when the user has not yet seen it. While the popup
 * is open, back navigation is blocked by lockBack, which ShowPopup sets and clears and
 * CloseViewModelCommandExecute checks. Initialize must run before History is read, because History
 * reads from the helper that Initialize creates.
 */
using MvvmCross.Commands;
using Quataza.ViewModels.Base;
using Quataza.Interop.Providers;
using Quataza.Interop.User;
using Quataza.Models;
using Quataza.Models.Bear;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Quataza.ViewModels.Bear
{
    public class BearViewModel : BaseViewModel
    {
        BearHistoryItem historyMarker;
        /// <summary>
        /// Created in Initialize; it holds the list that History exposes.
        /// </summary>
        ScanHistoryViewModel historyVm;
        readonly IUserLogic userLogic;
        readonly IBearProvider bearProvider;
        static bool IsAlreadyInitialized;

        bool markerRecognized;

        /// <summary>
        /// Each read of this property builds a new command instance.
        /// </summary>
        public ICommand ReloadHistoryCommand => new MvxAsyncCommand(ReloadHistoryCommandExecute);

        public ICommand OpenScanHistoryCommand => new MvxAsyncCommand(OpenScanHistoryCommandExecute);
        bool lockBack;
        public bool LockBack => lockBack;

        public List<BearHistoryItem> History => historyVm.History;

        public BearHistoryItem HistoryMarker { get => historyMarker; set => SetProperty(ref historyMarker, value); }

        public bool MarkerRecognized { get => markerRecognized; set => SetProperty(ref markerRecognized, value); }

        public BearViewModel(IUserLogic userLogic, IBearProvider bearProvider)
        {
            this.userLogic = userLogic;
            this.bearProvider = bearProvider;
        }

        protected override string PageNameToTrack { get; set; } = "Scan from home ";

        public override async Task Initialize()
        {
            await base.Initialize();
            historyVm = new ScanHistoryViewModel(userLogic, bearProvider);
            await RefreshScanHistory();

        }
        public async Task<bool> ShowPopup()
        {
            // Blocks back navigation during the whole check; every return path below clears the
            // flag again.
            lockBack = true;
            try
            {
                var shouldShowPopup = await userLogic.ShouldUserSeeScanTutorial();
                // Returns true when the tutorial was due, even if navigating to the popup threw.
                // Returns false when the tutorial was not due or the user check threw.
                if (shouldShowPopup)
                {
                    await Task.Delay(200);
                    var completionResult = new NavigationBool(false);
                    try
                    {
                        completionResult = await NavigationService.Navigate<BearPopupViewModel, NavigationBool>();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"[BearViewModel][ShowPopup] Warning {ex}");
                    }

                    // Runs after the popup closes or fails, so the tutorial is marked as seen in
                    // both cases.
                    await userLogic.DefineUserHasSeenScanTutorial(); ;
                    lockBack = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            lockBack = false;
            return false;
        }

        private async Task RefreshScanHistory()
        {
            await historyVm.Initialize();
            // History reads through historyVm, so the page is told to read it again once the
            // helper has reloaded.
            await RaisePropertyChanged(() => History);
        }

        private Task ReloadHistoryCommandExecute()
        {
            return RefreshScanHistory();
        }
        private async Task OpenScanHistoryCommandExecute()
        {
            try
            {
                // Navigates by type to the history page and stores the item that page returns; if
                // navigation throws, the previous marker is kept.
                HistoryMarker = await this.NavigationService.Navigate<BearHistoryItem>(typeof(ScanHistoryViewModel));
            }
            catch (Exception ex)
            {
                Console.WriteLine($"OpenScanHistoryCommandExecute {ex}");
            }
        }

        protected override async Task CloseViewModelCommandExecute()
        {
            // Ignores close requests while ShowPopup has the tutorial open.
            if (lockBack)
            {
                return;
            }
            await base.CloseViewModelCommandExecute();
        }
    }
}
