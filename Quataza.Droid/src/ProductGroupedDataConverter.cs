/*
 * Turns each ItemsGrouped of product view models into the grouped data the expandable list needs,
 * giving groups and children long ids. The ids come from one string-to-number map that groups and
 * children share. Numbers start at 0 and are handed out in first-seen order.
 */
using System.Collections.Generic;
using MvvmCross.AdvancedRecyclerView.Data;
using Quataza.Models.Entities;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Common;
using Quataza.ViewModels.Products;

namespace Quataza.Droid
{
    public class ProductGroupedDataConverter : MvxExpandableDataConverter
    {
        private long index = 0;

        private Dictionary<string, long> indexMap = new Dictionary<string, long>();

        /// <summary>
        /// The item must be an ItemsGrouped of UserProductViewModel, otherwise itemsGrouped is null
        /// and the property reads throw. The group key includes the item count, so a group whose
        /// count changes gets a new id.
        /// </summary>
        public override MvxGroupedData ConvertToMvxGroupedData(object item)
        {
            var itemsGrouped = item as ItemsGrouped<UserProductViewModel>;

            return new MvxGroupedData
            {
                GroupItems = itemsGrouped.Items,
                Key = itemsGrouped.Name,
                UniqueId = GetIdFromString("MvxGroupedData-" + itemsGrouped.Name + itemsGrouped.Items.Count)
            };
        }

        /// <summary>
        /// Example: keys "a", "b", "a" yield 0, 1, 0. The map only grows, and a null key is never
        /// added, so the final lookup throws for it.
        /// </summary>
        private long GetIdFromString(string key)
        {
            if (key != null)
            {
                if (indexMap.ContainsKey(key))
                {
                    return indexMap[key];
                }
                else
                {
                    indexMap?.Add(key, index++);
                }
            }
            return indexMap[key];
        }

        protected override long GetChildItemUniqueId(object item)
        {
            return GetIdFromString(((BaseEntityViewModel<Models.User.UserProduct>)item).Model.Id);
        }
    }
}
