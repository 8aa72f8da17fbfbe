/*
 * Form item that never reports an error. It can hold a reference to a ContactFormViewModel.
 */
#nullable enable

namespace Quataza.ViewModels.Assistance.WebForm {
    public class FormActionViewModel: FormItemViewModel {

        public override bool ShouldShowError => false;

        public ContactFormViewModel? Parent { get; set; }

    }
}
