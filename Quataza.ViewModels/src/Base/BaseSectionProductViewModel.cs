/*
 * Base class for view models that show a user's products, either as a flat list or grouped into
 * sections by parent activity. Subclasses fill UserProductViewModels, for example from
 * GetProducts, and then call GetSectionProducts to build the sections. That method fetches each
 * activity name through the navigation provider. The same provider also supplies product and
 * system summaries, and ProductLogic resolves single products by id. Selecting a product opens
 * ProductViewModel with that product's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Quataza.Interop.Products;
using Quataza.Models.User;
using Quataza.ViewModels.Products;
using Xamarin.Essentials;
using Quataza.Models.Entities;
using Quataza.Models.Synchronization;

namespace Quataza.ViewModels.Base
{
    public abstract class BaseSectionProductViewModel : BaseViewModel
    {
        #region Fields

        #region Products

        List<UserProductViewModel> userProductViewModels;
        List<ItemsGrouped<UserProductViewModel>> userSectionProductViewModels;

        #endregion
        #endregion
        #region Commands

        MvxAsyncCommand<UserProductViewModel> navigateToProductCommand;

        #endregion
        #region Provider

        protected IProductNavigationProvider ProductNavigationProvider { get; }
        
        #endregion

        #region Logic

        protected IProductLogic ProductLogic { get; }

        #endregion

        #region Messenger

        protected IMvxMessenger Messenger { get; }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the NavigateToProductCommand which shows the DetailPage of the selected product.
        /// </summary>
        public MvxAsyncCommand<UserProductViewModel> NavigateToProductCommand => navigateToProductCommand ?? (navigateToProductCommand = new MvxAsyncCommand<UserProductViewModel>(NavigateToProductCommandExecute));

        #endregion

        #region Public Properties

        #region Products

        public List<UserProductViewModel> UserProductViewModels
        {
            get => userProductViewModels;
            set => SetProperty(ref userProductViewModels, value);
        }
        public List<ItemsGrouped<UserProductViewModel>> UserSectionProductViewModels
        {
            get => userSectionProductViewModels;
            set
            {
                SetProperty(ref userSectionProductViewModels, value);
                // HasUserSectionProducts is computed from this list, so its change is raised here
                // for bindings.
                RaisePropertyChanged(() => HasUserSectionProducts);
            }
        }

        /// <summary>
        /// This is true only when the section list exists and holds at least one group. Both null
        /// and an empty list give false.
        /// </summary>
        public bool HasUserSectionProducts => UserSectionProductViewModels != null && UserSectionProductViewModels?.Count != 0;

        #endregion
        #endregion

        #region ctor
        public BaseSectionProductViewModel(IMvxNavigationService navigationService, IProductNavigationProvider productNavigationProvider, IProductLogic productLogic, IMvxMessenger messenger) : base(navigationService)
        {
            ProductLogic = productLogic;
            Messenger = messenger;
            ProductNavigationProvider = productNavigationProvider;
        }
        #endregion

        #region Protected functions

        #region Products

        /// <summary>
        /// Looks up each id in turn, awaiting one lookup before starting the next. Ids whose lookup
        /// returns null are skipped, and the rest are kept in input order. For example, ids [a, b,
        /// c] where b is unknown give two view models, for a and c. productsIds must not be null.
        /// </summary>
        protected async Task<List<UserProductViewModel>> GetProducts(List<string> productsIds)
        {
            List<UserProductViewModel> userProducts = new List<UserProductViewModel>();

            var ids = productsIds.ToList();
            foreach (var productId in ids)
            {
                var userProduct = await ProductLogic?.GetUserProduct(productId);
                if (userProduct != null)
                {
                    userProducts.Add(userProduct.ToViewModel<UserProduct, UserProductViewModel>());
                }
            }
            return userProducts;
        }
        /// <summary>
        /// Passes straight through to the navigation provider. The same holds for
        /// GetSystemsResumesAsync below.
        /// </summary>
        protected Task<System.Collections.Generic.IEnumerable<ProductResume>> GetProductResumesAsync()
        {
            return ProductNavigationProvider.GetProducts();
        }
        protected Task<System.Collections.Generic.IEnumerable<ProductResume>> GetSystemsResumesAsync()
        {
            return ProductNavigationProvider.GetSystems();
        }
        /// <summary>
        /// Returns null, not an empty list, when there are no products. Otherwise it builds one
        /// group per distinct ParentActivity, ordered by that activity's first appearance.
        /// </summary>
        protected async Task<List<ItemsGrouped<UserProductViewModel>>> GetSectionProducts()
        {

            if(UserProductViewModels?.Count > 0)
            {
                var userSectionProducts = new List<ItemsGrouped<UserProductViewModel>>();


                // GroupBy keeps the first product of each activity as that group's representative.
                // For example, products A(p1), B(p2), C(p1) give representatives A and B.
                var uniqueUserProducts = new List<UserProductViewModel>(UserProductViewModels.GroupBy(w => w.Model.ParentActivity)?.Select(grp => grp.FirstOrDefault()));

                foreach (var product in uniqueUserProducts )
                {
                    // If a representative has no model id, its whole activity group is left out of
                    // the result.
                    if(product?.Model?.Id != null){
                        if(userSectionProducts != null){
                            ItemsGrouped<UserProductViewModel> groupedProduct = new ItemsGrouped<UserProductViewModel>();
                            var productActivity = await ProductNavigationProvider?.GetActivity(product?.Model?.ParentActivity);
                            groupedProduct.Name = productActivity?.Name;
                            // Collects every product that shares the representative's activity. In
                            // the example, the p1 group holds A and C and is named after the
                            // activity that the provider fetched.
                            groupedProduct.Items = userProductViewModels?.FindAll(w => w?.Model?.ParentActivity == product?.Model?.ParentActivity)?.ToList();
                            userSectionProducts.Add(groupedProduct);

                        }
                    }
                }
                return userSectionProducts;
                
            }

            return null;
        }

        #endregion
        #endregion

        #region Private functions

        /// <summary>
        /// Passes the product's model id as the navigation parameter, so userProduct and its Model
        /// must be non-null.
        /// </summary>
        protected virtual async Task NavigateToProductCommandExecute(UserProductViewModel userProduct)
        {
            await NavigationService.Navigate(typeof(ProductViewModel), userProduct.Model.Id);
        }

        #endregion
    }
}
