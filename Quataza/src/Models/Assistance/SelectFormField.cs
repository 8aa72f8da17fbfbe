/*
 * Models a drop-down field. Its static readers pull the choices and the empty option out of a raw
 * JSON field through the base property lookup, and the instance properties hold the parsed values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Quataza.Models.Assistance
{
    public class SelectFormField : WebFormField
    {
        public Dictionary<string, string> Options { get; set; }

        public string DefaultValue { get; set; }

        /// <summary>
        /// The "#options" value is a JSON object, so its text form is parsed again into
        /// key-to-label pairs; for example {"a":"Alpha","b":"Beta"} gives Options["a"] == "Alpha".
        /// </summary>
        public static Dictionary<string, string> GetOptions(JObject formField)
        {
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(ExtractPropertyValueFromObject(string.Format("#options"), formField));
        }

        public static string GetEmptyValue(JObject formField)
        {
            return ExtractPropertyValueFromObject(string.Format("#empty_option"), formField);
        }

        public override string ToString()
        {
            // The error message is appended only when IsRequired is true.
            return "SelectFormField \nTitle " + Title + $"\nIsRequired {IsRequired}" + (IsRequired ? "\nRequiredErrorMessage " + RequiredErrorMessage : string.Empty);
        }
    }
}
