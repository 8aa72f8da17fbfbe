/*
 * Help question item whose answer can be expanded or collapsed by a command that toggles
 * IsAnswerVisible.
 */
#nullable enable
using MvvmCross.Commands;
using Quataza.Models.Help;
using Quataza.ViewModels.Common;

namespace Quataza.ViewModels.Assistance {
    public class HelpQuestionViewModel: BaseEntityViewModel<HelpQuestion> {

        bool isAnswerVisible = false;

        public bool IsAnswerVisible {
            get => isAnswerVisible;
            set {
                // Change notification is raised only when the value actually changes.
                if(isAnswerVisible == value)
                    return;
                isAnswerVisible = value;
                RaisePropertyChanged(nameof(IsAnswerVisible));
            }
        }

        MvxCommand? toggleAnswerVisibilityCommand;

        /// <summary>
        /// Created once and reused. A null canExecute means the command can always run.
        /// </summary>
        public MvxCommand ToggleAnswerVisibilityCommand => toggleAnswerVisibilityCommand ??= new MvxCommand(ToggleAnswerVisibilityCommandExecute, null);

        void ToggleAnswerVisibilityCommandExecute() {
            IsAnswerVisible = !IsAnswerVisible;
        }

    }
}
