/*
 * Multi-line text input item. It shows an error when the field is required and Input is null or
 * empty.
 */
#nullable enable
using Quataza.Models.Assistance;

namespace Quataza.ViewModels.Assistance.WebForm {
    public class FormAreaViewModel : FormItemViewModel, IFormItemInput {

        public string? Input { get; set; }

        /// <summary>
        /// Returns null when the base Model holds a different field type.
        /// </summary>
        public new TextAreaFormField? Model {
            get => base.Model as TextAreaFormField;
            set => base.Model = value;
        }

        /// <summary>
        /// For example, a required field titled "Message" gives "Message*".
        /// </summary>
        public string Hint => $"{Model?.Title}{(Model?.IsRequired == true ? "*":"")}";


        public override bool ShouldShowError => Model?.IsRequired == true &&
                                                string.IsNullOrEmpty(Input);

    }
}
