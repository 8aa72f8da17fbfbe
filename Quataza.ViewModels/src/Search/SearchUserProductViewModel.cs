/*
 * Turns general product view models into search result view models that share the same Model.
 * These report analytics under the search page prefix and have no-content binding on by default.
 */
using System.Linq;
using System.Collections.Generic;
using Quataza.ViewModels.Base;
using Quataza.ViewModels.Products;

namespace Quataza.ViewModels.Search
{
    public static class UserProductViewModelExtension
    {
        public static List<SearchUserProductViewModel> ToSearchUserProductViewModels(this List<UserProductViewModel> productsVm)
        {
            List<SearchUserProductViewModel> searchUserProductViewModels = new List<SearchUserProductViewModel>();
            // Null or empty input returns an empty list, not null, and only Model is carried over
            // to each new item.
            if (productsVm?.Count > 0)
            {
                productsVm.ForEachItem(u => searchUserProductViewModels.Add(new SearchUserProductViewModel { Model = u.Model }));
            }

            return searchUserProductViewModels;
        }
    }

    public class SearchUserProductViewModel : UserProductViewModel
    {
        protected override string AnalyticsPrefix  {get; set;} = "Product search result page ";

        public override bool NoContentViewBinding {get; set;} = true;

    }
}
