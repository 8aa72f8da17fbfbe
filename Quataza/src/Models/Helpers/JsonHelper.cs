/*
 * Tells whether a string is a JSON object or array by checking its outer braces or brackets and
 * then fully parsing it.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Quataza.Models.Helpers
{
    public static class JsonHelper
    {
        public static bool IsValidJson(string strInput)
        {
            // A null input throws here; the callers in HttpDiagnosticsHandler test IsNullOrEmpty
            // first.
            strInput = strInput.Trim();
            // Scalars fail this test even though they are valid JSON, so "42" or "true" return
            // false.
            if ((strInput.StartsWith("{") && strInput.EndsWith("}")) || //For object
                (strInput.StartsWith("[") && strInput.EndsWith("]"))) //For array
            {
                try
                {
                    var obj = JToken.Parse(strInput);
                    return true;
                }
                catch (JsonReaderException jex)
                {
                    //Exception in parsing json
                    Console.WriteLine(jex.Message);
                    return false;
                }
                catch (Exception ex) //some other exception
                {
                    Console.WriteLine(ex.ToString());
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
