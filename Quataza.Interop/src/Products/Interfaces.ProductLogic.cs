using System.Collections.Generic;
using System.Threading.Tasks;
using Quataza.Models.Entities;
using Quataza.Models.User;

namespace Quataza.Interop.Products
{
    /// <summary>
    /// Catalogue products seen by the current user, with their favourite flags, and the last search.
    /// </summary>
    public interface IProductLogic
    {
        Task<List<UserProduct>> GetUserProducts(string activityId);

        Task<UserProduct> GetUserProduct(string productId);

        Task<IEnumerable<string>> GetCachedSearchIds();

        Task SetCachedSearchIds(IEnumerable<string> ids);
    }

    /// <summary>
    /// Favourites of the account when logged in, else of the device.
    /// </summary>
    public interface IFavoriteLogic
    {
        Task<WResponse<FavoriteStatus>> AddProductToFavorite(string productId);

        Task<WResponse<FavoriteStatus>> RemoveFromFavorite(string productId);

        Task<bool> IsProductFavorite(string productId);

        Task<List<string>> GetFavoriteGUIDs();
    }
}
