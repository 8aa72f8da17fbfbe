/*
 * Models a form's actions element; GetButtonLabel reads the button text from the raw JSON field's
 * "#submit__label" property and returns null when that property is absent.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quataza.Models.Assistance
{
    public class ActionsFormField : WebFormField
    {
        public string Label { get; set; }

        public static string GetButtonLabel(JObject formField)
        {
            return ExtractPropertyValueFromObject("#submit__label", formField);
        }

        public override string ToString()
        {
            return "ActionsFormField \nTitle " + RequiredErrorMessage;
        }
    }
}
