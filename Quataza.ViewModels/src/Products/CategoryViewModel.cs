/*
 * Shows one category activity with its child activities and navigates to product lists for either
 * a single child or everything under the category. Prepare stores the category id. Initialize then
 * loads the category and its children one after the other, with a separate loading flag for each
 * so the view can show each part as it arrives. The commands build ActivityProductsParams, passing
 * either one ActivityId or a combined id list for the show-all case.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;
using Quataza.Interop.Products;
using Acr.UserDialogs;

namespace Quataza.ViewModels.Products
{
    public class CategoryViewModel : BaseViewModel, MvvmCross.ViewModels.IMvxViewModel<string>
    {
        private readonly IProductNavigationProvider productNavigation;

        string categoryId;

        List<Activity> children;
        public List<Activity> Children { get => children; set => SetProperty(ref children, value); }

        Activity activity;
        /// <summary>
        /// ShowAllProductsLabel is computed from the category name, so a change to Category must
        /// also notify the label.
        /// </summary>
        public Activity Category { get => activity; set { SetProperty(ref activity, value); RaisePropertyChanged(() => ShowAllProductsLabel); } }

        bool isLoadingCategory;
        /// <summary>
        /// IsNotLoadingCategory is computed and has no setter, so its change is raised here; the
        /// children flag below works the same way.
        /// </summary>
        public bool IsLoadingCategory { get => isLoadingCategory; set { SetProperty(ref isLoadingCategory, value); RaisePropertyChanged(() => IsNotLoadingCategory); } }
        public bool IsNotLoadingCategory { get => !IsLoadingCategory; }
        bool isLoadingChildren;
        public bool IsLoadingChildren { get => isLoadingChildren; set { SetProperty(ref isLoadingChildren, value); RaisePropertyChanged(() => IsNotLoadingChildren); } }
        public bool IsNotLoadingChildren { get => !IsLoadingChildren; }

        /// <summary>
        /// When Category is null, the label is the translated text followed by a trailing space.
        /// </summary>
        public string ShowAllProductsLabel { get => TranslationProvider.GetString("category_show_all_title") + " " + Category?.Name; }

        /// <summary>
        /// A new command instance is created on every read of the property.
        /// </summary>
        public ICommand NavigateToProductsCommand => new MvxAsyncCommand<Activity>(NavigateToProductsCommandExecute);
        public ICommand NavigateToAllProductsCommand => new MvxAsyncCommand(NavigateToAllProductsCommandExecute);
        protected override string PageNameToTrack { get; set; } = "Product search category page";

        public CategoryViewModel(MvvmCross.Navigation.IMvxNavigationService navigationService, IProductNavigationProvider productNavigation) : base(navigationService)
        {
            this.productNavigation = productNavigation;
        }

        public void Prepare(string categoryId)
        {
            this.categoryId = categoryId;
        }

        public override async Task Initialize()
        {
            // Both flags are set before any await. The category flag is cleared as soon as the
            // category loads, so the header can appear while the children are still loading.
            IsLoadingChildren = true;
            IsLoadingCategory = true;

            Category = await productNavigation.GetActivity(categoryId);
            IsLoadingCategory = false;

            Children = await productNavigation.GetActivityChildren(categoryId);
            IsLoadingChildren = false;
        }

        private async Task NavigateToProductsCommandExecute(Activity activity)
        {
            // The current category name goes along as the parent name shown on the products page.
            await NavigationService.Navigate<ActivityProductsViewModel, ActivityProductsParams>(new ActivityProductsParams { ActivityId = activity.Id, ParentActivityName = Category.Name });
        }

        private async Task NavigateToAllProductsCommandExecute()
        {
            try
            {
                // Child ids come first, then system product ids, then accessory product ids. For
                // example, children c1 and c2, a system with p1 and a product p2 give [c1, c2, p1,
                // p2], and every id is later passed to GetUserProducts.
                var allChildren = Children?.Select(c => c.Id);
                var allProducts = this.activity?.Systems?.Select(c => c?.ProductId);
                // When Systems is null, the lifted comparison null > 0 is false and nothing is
                // appended.
                if (allProducts?.Count() > 0)
                {
                    allChildren = allChildren?.Concat(allProducts)?.ToList();
                }

                var accesories = this.activity?.Products?.Select(c => c?.ProductId);
                if (accesories?.Count() > 0)
                {
                    allChildren = allChildren?.Concat(accesories)?.ToList();
                }

                // If Children is null, allChildren stays null and this ToList throws, which lands
                // in the catch below.
                var ids = allChildren.ToList();

                await NavigationService.Navigate<ActivityProductsViewModel, ActivityProductsParams>(new ActivityProductsParams { Activities = ids, ParentActivityName = Category.Name });
            }
            catch (System.Exception e)
            {
                // Any failure shows a translated try-again-later alert and is written to debug
                // output, with no navigation.
                UserDialogs.Instance.Alert(TranslationProvider.GetString("apimessage_tryagainlater"));
                System.Diagnostics.Debug.WriteLine(e);
            }
        }
    }
}
