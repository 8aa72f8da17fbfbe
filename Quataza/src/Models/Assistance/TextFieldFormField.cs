/*
 * Models a single-line text field tagged with an input kind.
 */
namespace Quataza.Models.Assistance
{
    public class TextFieldFormField : WebFormField
    {
        public TextFieldFormFieldType FielType { get; set; }

        /// <summary>
        /// Text and textfield share None's value 0, so parsing either name gives None; Email, Phone
        /// and textarea are distinct values 1 to 3.
        /// </summary>
        public enum TextFieldFormFieldType
        {
            None,
            Email,
            Phone,
            textarea,
            Text = None,
            textfield = None
        }

        public override string ToString()
        {
            return "TextFieldFormField \nTitle " + Title + $"\nIsRequired {IsRequired}" + (IsRequired ? "\nRequiredErrorMessage " + RequiredErrorMessage : string.Empty);
        }
    }
}
