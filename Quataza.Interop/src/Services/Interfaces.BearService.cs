/*
 * Refit client for a device's scan timeline. ApiDefinition sets its own base address, the device
 * id goes out as the device_id query parameter, and the reply is read as a list of history items.
 */
using Refit.Insane.PowerPack.Attributes;
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using Quataza.Models.Bear;

namespace Quataza.Interop.Services
{
    [ApiDefinition("https://api.bear2b.com:443")] // we override the baseUri
    [Headers("Authorization: Basic " + "BEAR_BASIC_AUTH_CREDENTIALS")]
    public interface IBearService : IService
    {
        [Get("/timeline")]
        Task<List<BearHistoryItem>> GetDeviceScanHistory([Query, AliasAs("device_id")] long deviceId);
    }
}
