/*
 * Wraps one store filter for the filter list and tracks whether the user has selected it. An item
 * built with isSectionTitle set to true acts as a list header, and its text depends on the
 * filter's type.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Content.Translations;
using Quataza.Interop.Tools;
using Quataza.Models.StoreLocator;
using Quataza.ViewModels.Common;

namespace Quataza.ViewModels.StoreLocator
{
    public class StoreFilterItemViewModel : BaseEntityViewModel<StoreFilter>
    {
        private bool isSelected;

        public bool IsSelected
        {
            get => this.isSelected;
            set => this.SetProperty(ref this.isSelected, value);
        }

        public bool IsSectionTitle { get; private set; }

        public string SectionTitle
        {
            get
            {
                // Every type other than Activity gets the customers heading.
                return this.Model.Type == StoreFilterType.Activity ? Resources.storelocator_filterspage_category_activities : Resources.storelocator_filterspage_category_customers;
            }
        }

        public StoreFilterItemViewModel(bool isSectionTitle = false)
            : base()
        {
            this.IsSectionTitle = isSectionTitle;
        }
    }
}
