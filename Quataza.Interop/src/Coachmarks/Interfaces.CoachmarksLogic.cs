using System.Threading.Tasks;
using Quataza.Models.Enums;

namespace Quataza.Interop.Coachmarks
{
    public interface ICoachmarksLogic
    {
        /// <summary>
        /// True once per coachmark: the first call records it as seen.
        /// </summary>
        Task<bool> ShouldShowAndSaveCoachmark(CoachmarkType type);
    }
}
