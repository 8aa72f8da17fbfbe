/*
 * Static text item holding a label string. It never reports an error.
 */
#nullable enable

namespace Quataza.ViewModels.Assistance.WebForm {
    public class FormLabelViewModel: FormItemViewModel {

        public string? Label { get; set; }

        public override bool ShouldShowError => false;

    }
}
