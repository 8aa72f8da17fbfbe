/*
 * Runs product synchronization. IsSynchronizing exposes whether a run is in progress, and
 * Synchronize reports a bool result.
 */
using System.Threading.Tasks;

namespace Quataza.Interop.Synchronization
{
    public interface IProductSynchronizer
    {
        bool IsSynchronizing { get; }

        Task<bool> Synchronize();
    }
}
