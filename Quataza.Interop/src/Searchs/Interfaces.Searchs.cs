/*
 * Refit client for product search. The query text and API key fill the query string of a GET, and
 * each call carries the interface-level Basic Authorization header.
 */
using System.Threading.Tasks;
using Refit;
using Quataza.Interop.Services;
using Quataza.Models.Search;

namespace Quataza.Interop.Searchs
{
    [Headers("Authorization: Basic "
            + "BASIC_AUTH_CREDENTIALS")]
    public interface ISearchService : IService
    {
        [Get("/api/v1/search?api_key={api_key}&q={query}")]
        Task<SearchProducts> SearchProducts(string query, string api_key);
    }
}
