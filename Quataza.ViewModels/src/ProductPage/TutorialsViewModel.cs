/*
 * Steps through a tutorial one step at a time. Prepare stores the steps from the navigation
 * parameter, Initialize then selects the first one, and the previous and next commands move
 * CurrentStep by one position. Every change goes through the CurrentStep setter, which refreshes
 * the derived text, the first/last flags and both commands' enabled state. Prepare must run before
 * Initialize, since Initialize reads steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Quataza.Models.Synchronization;
using Quataza.ViewModels.Base;

namespace Quataza.ViewModels.ProductPage
{
    public class TutorialsViewModel : BaseViewModel, IMvxViewModel<TutorialsContainer>
    {
        private List<TutorialStep> steps;
        private TutorialStep currentStep;
        private MvxCommand previousStepCommand;
        private MvxCommand nextStepCommand;

        /// <summary>
        /// Both flags are false while no step is selected. With a single step both are true, which
        /// disables both commands.
        /// </summary>
        public bool IsFirstStep => steps?.FirstOrDefault() == currentStep && currentStep != null;
        public bool IsLastStep => steps?.LastOrDefault() == currentStep && currentStep != null;

        public string Content => CurrentStep.Description;
        public string StepTitle => CurrentStep.Title;
        /// <summary>
        /// Example: the third of five steps gives "3/5".
        /// </summary>
        public string StepIndication => $"{steps?.IndexOf(CurrentStep) + 1}/{steps?.Count}";

        public TutorialStep CurrentStep
        {
            get => currentStep;
            set
            {
                // The derived properties have no fields of their own, and commands re-query
                // CanExecute only when told, so each of them is announced after every step change.
                SetProperty(ref currentStep, value);
                this.RaisePropertyChanged<bool>(() => IsFirstStep);
                this.RaisePropertyChanged<bool>(() => IsLastStep);
                PreviousStepCommand.RaiseCanExecuteChanged();
                NextStepCommand.RaiseCanExecuteChanged();
                this.RaisePropertyChanged<string>(() => Content);
                this.RaisePropertyChanged<string>(() => StepIndication);
                this.RaisePropertyChanged<string>(() => StepTitle);
            }
        }

        public MvxCommand PreviousStepCommand => previousStepCommand ??
            (previousStepCommand = new MvxCommand(PreviousStepCommandExecute, PreviousStepCommandCanExecute));

        public MvxCommand NextStepCommand => nextStepCommand ??
            (nextStepCommand = new MvxCommand(NextStepCommandExecute, NextStepCommandCanExecute));

        private bool PreviousStepCommandCanExecute()
        {
            return !IsFirstStep;
        }

        private void PreviousStepCommandExecute()
        {
            var index = steps.IndexOf(CurrentStep);
            if (steps.Count > 0)
            {
                CurrentStep = steps[index - 1];
            }
        }

        private bool NextStepCommandCanExecute()
        {
            return !IsLastStep;
        }

        private void NextStepCommandExecute()
        {
            var index = steps.IndexOf(CurrentStep);
            // This bound check keeps index + 1 inside the list, so Next on the last step does
            // nothing even if invoked directly.
            if (steps.Count > index + 1)
            {
                CurrentStep = steps[index + 1];
            }
        }

        public TutorialsViewModel()
        {
        }

        public async override Task Initialize()
        {
            await base.Initialize();

            // FirstOrDefault leaves CurrentStep null when the list is empty.
            CurrentStep = steps.FirstOrDefault();
        }

        public void Prepare(TutorialsContainer parameter)
        {
            steps = parameter.Tutorials.Steps;
        }
    }
}
