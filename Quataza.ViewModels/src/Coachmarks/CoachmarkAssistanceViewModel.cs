/*
 * Declares no state or commands of its own, so all behaviour comes from BaseViewModel.
 */
using MvvmCross.Commands;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.Coachmarks
{
    public class CoachmarkAssistanceViewModel : BaseViewModel
    {
        public CoachmarkAssistanceViewModel()
        {
        }
    }
}
