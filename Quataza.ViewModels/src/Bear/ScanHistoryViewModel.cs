/*
 * Loads the user's scan history through the user logic, passing it the bear provider, and exposes
 * the list for binding. Selecting an entry closes the page and returns that BearHistoryItem as the
 * navigation result to whoever awaited this page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Quataza.Content.Translations;
using Quataza.Interop.Providers;
using Quataza.Interop.User;
using Quataza.Models.Bear;
using Quataza.Models.Search;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Bear
{
    public class ScanHistoryViewModel
        : BaseViewModel, IMvxViewModelResult<BearHistoryItem>
    {
        private readonly IUserLogic userLogic;
        private readonly IBearProvider bearProvider;
        private List<BearHistoryItem> history;

        public List<BearHistoryItem> History { get => this.history; set => SetProperty(ref this.history, value); }
        /// <summary>
        /// Part of the IMvxViewModelResult contract: the navigation service uses it to hand the
        /// value given to Close back to the caller that navigated here.
        /// </summary>
        public TaskCompletionSource<object> CloseCompletionSource { get; set; } = new TaskCompletionSource<object>();
        /// <summary>
        /// A new command instance is built on every read of this property.
        /// </summary>
        public ICommand SelectHistoryItemCommand => new MvxAsyncCommand<BearHistoryItem>(SelectHistoryItemCommandExecute);
        protected override string PageNameToTrack { get; set; } = "History";

        public ScanHistoryViewModel(IUserLogic userLogic, IBearProvider bearProvider)
        {
            this.userLogic = userLogic;
            this.bearProvider = bearProvider;
        }


        public override async Task Initialize()
        {
            History = await userLogic.GetScanningHistory(bearProvider);
        }

        /// <summary>
        /// Closing with the item makes it this page's result; the command does no other work.
        /// </summary>
        private Task SelectHistoryItemCommandExecute(BearHistoryItem historyItem)
        {

            return NavigationService.Close(this, historyItem);
        }
    }
}
