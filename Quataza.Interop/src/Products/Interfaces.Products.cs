/*
 * Declares the product catalogue contract and a Refit client for use cases.
 * IProductNavigationProvider looks up products, systems and activities asynchronously.
 * IUseCasesService has no hand-written implementation: Refit builds it from the attributes and
 * sends the Basic Authorization header on every call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using Quataza.Interop.Services;
using Quataza.Models.Synchronization;
using Quataza.Models.UseCases;

namespace Quataza.Interop.Products
{
    public interface IProductNavigationProvider
    {
        Task<Product> GetProductOrSystem(string id);
        Task<Product> GetProduct(string id);
        Task<IEnumerable<ProductResume>> GetProducts();
		Task<IEnumerable<ProductResume>> GetSystems();
		Task<Product> GetSystem(string id);

		Task<List<Activity>> GetActivities(int level);
        Task<List<Activity>> GetActivityChildren(string id);
        /// <summary>
        /// Returns the activity and its products as one tuple, so a caller gets both from a single
        /// await.
        /// </summary>
        Task<(Activity activity, List<Product> products)> GetActivityProducts(string id);
        Task<Activity> GetActivity(string id);
    }

    [Headers("Authorization: Basic "
           + "BASIC_AUTH_CREDENTIALS")]
    public interface IUseCasesService : IService
    {
        [Get("/api/v1/case-studies?api_key={api_key}")]
        Task<System.Collections.Generic.List<UseCase>> GetUseCases(string api_key);
    }
}
