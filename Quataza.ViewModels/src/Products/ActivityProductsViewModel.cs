/*
 * Loads the user products for one activity, or for several activities merged into one list, and
 * marks listed products as favorites when a favorite message arrives. Prepare stores the
 * navigation parameters, and Initialize reads them to choose the path. A non-empty ActivityId
 * loads that activity and its products; otherwise each id in Activities is fetched in turn and
 * duplicates are removed. The constructor subscribes to FavoriteMessage, and the handler updates
 * the matching entry in Products. IsBusy is set in the constructor and cleared when Initialize
 * ends, whether it succeeds or fails.
 */
using Ikotools.Shared.Contract.Logic;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;
using Quataza.Interop.Products;
using Quataza.Models.Messages;
using MvvmCross.Plugin.Messenger;
using System;

namespace Quataza.ViewModels.Products
{
    public class ActivityProductsViewModel : BaseViewModel, IMvxViewModel<ActivityProductsParams>
    {
        private readonly IProductNavigationProvider productNavigationProvider;
        private readonly IProductLogic productLogic;

        private System.Collections.Generic.List<UserProductViewModel> products;
        private Quataza.Models.Synchronization.Activity activity;
        private ActivityProductsParams parameters;
        /// <summary>
        /// The subscription token is kept in a field because MvvmCross messenger subscriptions are
        /// weak by default and stay alive only while the token is referenced.
        /// </summary>
        private MvxSubscriptionToken favoriteMessageToken;
        public System.Collections.Generic.List<UserProductViewModel> Products { get => products; set => SetProperty(ref products, value); }
        public Quataza.Models.Synchronization.Activity Activity { get => activity; set => SetProperty(ref activity, value); }
        public string ParentActivityName { get; set; }

        protected override string PageNameToTrack { get; set; } = "Product search subcategory page";

        public ActivityProductsViewModel(IMvxNavigationService navigationService, IProductNavigationProvider productNavigationProvider, IProductLogic productLogic) : base(navigationService)
        {
            this.productNavigationProvider = productNavigationProvider;
            IsBusy = true;
            this.productLogic = productLogic;
            Mvx.IoCProvider.TryResolve<IMvxMessenger>(out var messenger);
            // The handler runs on a thread-pool thread, so it can fire before Initialize has
            // assigned Products.
            this.favoriteMessageToken = messenger.SubscribeOnThreadPoolThread(async (FavoriteMessage obj) => await FavoriteMessageTokenReceived(obj));
        }

        protected virtual async Task FavoriteMessageTokenReceived(FavoriteMessage favoriteMessage)
        {
            System.Console.WriteLine("[Favorite] ActivityProducts Message received " + favoriteMessage.ProductId);
            // If Products is still null or no product id matches, nothing changes; a message only
            // ever sets IsFavorite to true.
            var product = this.Products?.FirstOrDefault((UserProductViewModel p) => p.Model.Id == favoriteMessage?.ProductId);
            if (product != null)
            {
                product.IsFavorite = true;
                // The list reference is unchanged, so SetProperty would raise nothing and the
                // notification is raised by hand.
                await RaisePropertyChanged(() => Products);
            }
        }

        public void Prepare(ActivityProductsParams p)
        {
            // Initialize reads these parameters, so Prepare has to run first, as the MvvmCross
            // lifecycle does.
            parameters = p;
            ParentActivityName = p.ParentActivityName;
        }

        public override async Task Initialize()
        {
            try
            {
                // ActivityId takes precedence, and Activities is ignored whenever it is non-empty.
                // If both are empty, Products stays null.
                if (!string.IsNullOrEmpty(parameters.ActivityId))
                {
                    Activity = await productNavigationProvider.GetActivity(parameters.ActivityId);
                    Products = (await productLogic.GetUserProducts(parameters.ActivityId)).ToViewModels<Quataza.Models.User.UserProduct, UserProductViewModel>();
                }
                else if (parameters.Activities?.Any() == true)
                {
                    var allProducts = new System.Collections.Generic.List<Quataza.Models.User.UserProduct>();
                    // Ids are fetched one after another, so there is one awaited request per id,
                    // in list order.
                    foreach (var id in parameters.Activities)
                    {
                        allProducts.AddRange(await productLogic.GetUserProducts(id));
                    }

                    // Distinct keeps the first occurrence of each product as judged by UserProduct
                    // equality, so the first-seen order is preserved.
                    allProducts = allProducts.Distinct().ToList();
                    Products = allProducts.ToViewModels<Quataza.Models.User.UserProduct, UserProductViewModel>();
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and Products keeps whatever value it already had.
                System.Diagnostics.Debug.WriteLine("[ActivityProductsViewModel] " + ex.ToString());
            }
            finally
            {
                IsBusy = false; 
            }
        }
    }

    /// <summary>
    /// Navigation parameters for ActivityProductsViewModel. Either ActivityId or Activities drives
    /// loading.
    /// </summary>
    public class ActivityProductsParams
    {
        public string ParentActivityName { get; set; }
        public string ActivityId { get; set; }
        public System.Collections.Generic.List<string> Activities { get; set; }
    }
}
