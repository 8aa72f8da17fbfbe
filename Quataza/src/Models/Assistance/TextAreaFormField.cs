/*
 * Models a multi-line text field that also has a description, which GetDescription reads from the
 * raw JSON field's "#description" property.
 */
using Newtonsoft.Json.Linq;

namespace Quataza.Models.Assistance
{
    public class TextAreaFormField : WebFormField
    {
        public string Description { get; set; }

        public static string GetDescription(JObject formField)
        {
            return ExtractPropertyValueFromObject(string.Format("#description"), formField);
        }

        public override string ToString()
        {
            // The description is always printed, but the required message appears only when
            // IsRequired is true.
            return "TextAreaFormField \nTitle " + Title + "\nDescription " + Description +  $"\nIsRequired {IsRequired}" + (IsRequired ? "\nRequiredErrorMessage " + RequiredErrorMessage : string.Empty);
        }
    }
}
