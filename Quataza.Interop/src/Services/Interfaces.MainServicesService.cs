/*
 * Refit client that lists the main services or fetches one by id. Both calls are POSTs that carry
 * the API key in the query string and the interface's Basic Authorization header.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using Quataza.Model;
using Quataza.Models.Help;

namespace Quataza.Interop.Services
{
    [Headers("Authorization: Basic "
           + "BASIC_AUTH_CREDENTIALS")]
    public interface IMainServicesService : IService
    {
        [Post("/api/v1/service")]
        Task<List<MainService>> GetAllServices([Query, AliasAs("api_key")] string apiKey);

        [Post("/api/v1/service/{serviceId}")]
        Task<MainService> GetService(string serviceId, [Query, AliasAs("api_key")] string apiKey);
    }
}
