/*
 * Shows store-locator filters as a flat list grouped by filter Type and hands the edited list back
 * to the screen that opened it. A caller can pass a ready list through Prepare, which Initialize
 * then keeps; otherwise Initialize builds the list from the store locator logic. Selecting an
 * entry toggles it, reset clears every entry, and validate closes the screen and returns Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Interop.StoreLocator;
using Quataza.Models.StoreLocator;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.StoreLocator
{
    public class FiltersViewModel : BaseViewModel, IMvxViewModel<List<StoreFilterItemViewModel>, List<StoreFilterItemViewModel>>
    {
        private IStoreLocatorLogic storeLogic;

        public FiltersViewModel(IStoreLocatorLogic storeLocatorLogic)
        {
            storeLogic = storeLocatorLogic;
        }

        private List<StoreFilterItemViewModel> items;
        public List<StoreFilterItemViewModel> Items { get => items; set => SetProperty(ref items, value); }


        private MvxAsyncCommand<StoreFilterItemViewModel> selectItemCommand;
        public MvxAsyncCommand<StoreFilterItemViewModel> SelectItemCommand { get => selectItemCommand ?? (selectItemCommand = new MvxAsyncCommand<StoreFilterItemViewModel>(SelectItemCommandExecute)); }

        private MvxCommand resetCommand;
        public MvxCommand ResetCommand { get => resetCommand ?? (resetCommand = new MvxCommand(ResetCommandExecute)); }

        private MvxAsyncCommand validateCommand;
        public MvxAsyncCommand ValidateCommand { get => validateCommand ?? (validateCommand = new MvxAsyncCommand(ValidateCommandExecute)); }

        #region Lifecycle
        public void Prepare(List<StoreFilterItemViewModel> parameter)
        {
            Items = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // A non-empty list from Prepare is kept as is, with its selection states, and nothing
            // is rebuilt.
            if (Items?.Count > 0)
            {
                return;
            }

            if (storeLogic?.Filters == null)
            {
                Console.WriteLine("Error FiltersViewModel No filter");
                return;
            }

            // Sorting by Type puts each group's filters next to each other, which the grouping
            // loop below relies on.
            var filters = storeLogic.Filters.OrderBy(f => f.Type);
            var first = filters.FirstOrDefault();

            if (first == null)
            {
                Console.WriteLine("Error FiltersViewModel");
                return;
            }

            var tempList = new List<StoreFilterItemViewModel>();
            tempList.Add(new StoreFilterItemViewModel(true) { Model = first });

            // A heading entry, built with true, carries the first filter of its group as Model.
            // Example: types A, A, B give heading A, A1, A2, heading B, B1. The first heading is
            // added before the loop, so lastAdded is never null inside it.
            foreach (var filter in filters)
            {
                var lastAdded = tempList.LastOrDefault();
                if (lastAdded != null && lastAdded.Model.Type != filter.Type)
                {
                    tempList.Add(new StoreFilterItemViewModel(true) { Model = filter });
                }
                tempList.Add(new StoreFilterItemViewModel(false) { Model = filter });
            }

            Items = tempList;
        }
        #endregion

        #region Commands
        private async Task SelectItemCommandExecute(StoreFilterItemViewModel selectedItem)
        {
            // Entries flagged IsSectionTitle only label a group, so selecting them changes
            // nothing.
            if (selectedItem.IsSectionTitle)
            {
                return;
            }

            selectedItem.IsSelected = !selectedItem.IsSelected;
        }

        private void ResetCommandExecute()
        {
            Items.ForEach(i => i.IsSelected = false);
        }
        private Task ValidateCommandExecute()
        {
            // Closes the screen and passes Items, with their IsSelected states, back as the
            // result.
            return NavigationService.Close(this, Items);
        }
        #endregion
    }
}
