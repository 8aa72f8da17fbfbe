/*
 * Supplies a device identifier as a long, the type that IBearService.GetDeviceScanHistory takes.
 */
using Quataza.Models.Bear;

namespace Quataza.Interop.Providers
{
    public interface IBearProvider
    {
        long GetDeviceId();
    }
}
