/*
 * Wraps a UserProduct for binding and exposes its favorite flag, a favorite toggle command and a
 * product detail navigation command. The toggle flips the local flag first. It then asks the
 * favorite logic to add or remove the product, alerts the user on a generic error, and finally
 * reads the product's status back so the flag matches what the logic reports. Subclasses can
 * override the toggle, the navigation and the analytics prefix.
 */
using Quataza.ViewModels.Common;
using Quataza.Models.User;
using System;
using System.Windows.Input;
using MvvmCross.Commands;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross;
using Quataza.Interop.Products;
using Quataza.Models.Synchronization;
using Quataza.Models.Entities;
using Acr.UserDialogs;

namespace Quataza.ViewModels.Products
{
    public class UserProductViewModel : BaseEntityViewModel<UserProduct>
    {
        public bool IsFavorite
        {
            get => Model.IsFavorite;
            set
            {
                Model.IsFavorite = value;
                // Notifies bindings, and both the toggle and the final refresh go through this
                // setter.
                RaisePropertyChanged(nameof(IsFavorite));
            }
        }

        public virtual bool NoContentViewBinding { get; set; } = false;

        /// <summary>
        /// A new command instance is created on every read of these properties.
        /// </summary>
        public ICommand AddToFavoriteCommand => new MvxAsyncCommand(AddToFavoriteCommandExecute);
        public ICommand GoToProductPage => new MvxAsyncCommand(GoToProductDetailPageExecute);

        protected virtual async Task AddToFavoriteCommandExecute() 
        {
            // Flipped before branching, so a product that was not a favorite takes the add path.
            IsFavorite = !IsFavorite;
            var favoriteLogic = Mvx.IoCProvider.Resolve<IFavoriteLogic>();
            WResponse<FavoriteStatus> favoriteResponse;

            if (IsFavorite)
            {
                // Replace puts the product name into the label, and a null name removes the
                // placeholder.
                AnalyticsHandler.LogCTAEvent($"{AnalyticsPrefix}Add to favorite {"{product name}".Replace("{product name}", Model?.Name)}");
                favoriteResponse = await favoriteLogic.AddProductToFavorite(Model.Id);
                // Only GenericError raises an alert, and other statuses go on silently.
                if (favoriteResponse.Status == FavoriteStatus.GenericError)
                {
                    await UserDialogs.Instance.AlertAsync(TranslationProvider.GetString("error_unable_to_add_product_favorite", null, null));
                }
            }
            else
            {
                AnalyticsHandler.LogCTAEvent($"{AnalyticsPrefix}Delete from favorite {"{product name}".Replace("{product name}", Model?.Name)}");
                favoriteResponse = await favoriteLogic.RemoveFromFavorite(Model.Id);
                if (favoriteResponse.Status == FavoriteStatus.GenericError)
                {
                    await UserDialogs.Instance.AlertAsync(TranslationProvider.GetString("error_unable_to_remove_product_favorite", null, null));
                }
            }
            // Reread after either path, so a failed add or remove undoes the earlier flip.
            IsFavorite = await favoriteLogic.IsProductFavorite(Model.Id);
        }

        protected virtual Task GoToProductDetailPageExecute()
        {
            // Navigates to the product screen with the product id as its parameter.
            return NavigationService?.Navigate<ProductViewModel, string>(Model?.Id);
        }

        /// <summary>
        /// Put in front of the favorite analytics labels and empty by default, so labels start with
        /// "Add to favorite" or "Delete from favorite".
        /// </summary>
        protected virtual string AnalyticsPrefix { get; set; } = string.Empty;
    }
}
