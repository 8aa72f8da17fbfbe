/*
 * Controls push subscription. Subscribe reports a bool asynchronously, while Unsubscribe and
 * GetFCMToken are synchronous.
 */
using System.Threading.Tasks;

namespace Quataza.Interop.Settings
{
    public interface IPushNotificationsHandler
    {
        Task<bool> Subscribe();

        void Unsubscribe();

        string GetFCMToken();
    }
}
