/*
 * Chooses the recycler item layout for store filter entries: section titles use
 * talkingstore_title_item and all other entries use talkingstore_service_item.
 */
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using Quataza.ViewModels.StoreLocator;

namespace Quataza.Droid.Views.StoreLocator
{
    public class StoreFilterTemplateSelector : MvxTemplateSelector<StoreFilterItemViewModel>
    {
        public StoreFilterTemplateSelector()
        {
        }

        public override int GetItemLayoutId(int fromViewType)
        {
            // The view type is itself the layout resource id chosen in SelectItemViewType, so it
            // is returned unchanged.
            return fromViewType;
        }

        protected override int SelectItemViewType(StoreFilterItemViewModel forItemObject)
        {
            if (!forItemObject.IsSectionTitle)
            {
                return Resource.Layout.talkingstore_service_item;
            }
            else
            {
                return Resource.Layout.talkingstore_title_item;
            }
        }  
    }
}
