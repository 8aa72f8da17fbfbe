/*
 * Records later, product-seen and home-seen occurrences and answers whether notation is active or
 * must show, optionally for a given occurrence.
 */
using System.Threading.Tasks;

namespace Quataza.Interop.User
{
    public interface INotationLogic
    {
        Task<bool> IsNotationProcessActive();

        Task<bool> MustShowNotation(long? occurrence = null);

        Task AddLaterOccurrence();

        Task AddProductSeenOccurrence();

        Task AddHomeSeenOccurrence();

        Task NotifyChoice();
    }
}
