/*
 * Form item carrying only a label, which holds error text.
 */
#nullable enable

namespace Quataza.ViewModels.Assistance.WebForm {
    public class FormErrorViewModel: FormItemViewModel {

        public string? Label { get; set; }

    }
}
