/*
 * Base model for web form fields. Its static helpers read "#"-prefixed properties from one field's
 * raw JSON object: the required flag and message, the composite parent key and the field's JSON
 * path as its ID.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace Quataza.Models.Assistance
{
    /// <summary>
    /// CheckBoxes, Actions and Contact are aliases with the same values as Checkbox, Action and
    /// WebformContact, so parsing either spelling gives one value.
    /// </summary>
    public enum WebFormFieldType
    {
        Unknown,
        Label,
        TextField,
        TextArea,
        Checkbox,
        Action,
        Select,
        Tel,
        Email,
        Captcha,
        WebformContact,
        CheckBoxes = Checkbox,
        Actions = Action,
        Contact = WebformContact
    }

    public class WebFormField
    {
        public WebFormFieldType Type { get; set; }
        public string Title { get; set; }

        public bool IsRequired { get; set; }
        public string RequiredErrorMessage { get; set; }

        public string Parent { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Scans only the object's direct properties and returns the text of the first one whose
        /// name matches exactly, or null when none does; object or array values come back as JSON
        /// text.
        /// </summary>
        public static string ExtractPropertyValueFromObject(string propertyName, JObject formField)
        {
            return formField
                .Children()
                .Where(c => (c as JProperty)?.Name == propertyName)
                .Select(c => (c as JProperty)?.Value?.ToString())
                .FirstOrDefault();
        }

        public static bool GetFieldIsRequired(JObject formField)
        {
            // A JSON true and the string "True" both print as "True" and count as required; the
            // string "true" or a 1 does not.
            return ExtractPropertyValueFromObject(string.Format("#required"), formField) == "True";
        }

        public static string GetFieldRequiredMessage(JObject formField)
        {
            return ExtractPropertyValueFromObject(string.Format("#required_error"), formField);
        }

        public static string GetFieldParent(JObject formField)
        {
            return ExtractPropertyValueFromObject(string.Format("#webform_composite_parent_key"), formField);
        }

        public static string GetFieldID(JObject formField)
        {
            // The token's JSON path in its root document; an object stored under root property
            // "email" gives "email".
            return formField.Path;
        }
    }
}
