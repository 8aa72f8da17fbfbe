using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Refit;
using Refit.Insane.PowerPack.Data;

namespace Quataza.Logic.Services
{
    /// <summary>
    /// The API answers an error with a JSON body: {"message": "...", "description": {"field": "...", ...}}.
    /// </summary>
    public static class ServiceHelpers
    {
        /// <summary>
        /// The models name their JSON with Newtonsoft attributes, so every Refit client uses this.
        /// </summary>
        public static readonly RefitSettings RefitSettings = new RefitSettings(new NewtonsoftJsonContentSerializer());

        /// <summary>
        /// The body's message, or the raw body when it has none.
        /// </summary>
        public static void ErrorMessageToResponseError(ApiException exception, Response response)
        {
            response.ErrorMessages = new List<string> { ErrorBody(exception)?["message"]?.ToString() ?? exception.Content };
        }

        /// <summary>
        /// One "field: text" entry per field of the body's description.
        /// </summary>
        public static void ErrorMessageToCalculatorResponseError<T>(ApiException exception, Response<T> response)
        {
            response.ErrorMessages = (ErrorBody(exception)?["description"] as JObject)?.Properties()
                .Select(p => $"{p.Name}: {p.Value}")
                .ToList() ?? new List<string>();
        }

        private static JObject ErrorBody(ApiException exception)
        {
            try
            {
                return JObject.Parse(exception.Content ?? string.Empty);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
