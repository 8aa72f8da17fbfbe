// Replacement for the Quataza web API (and the store locator and scan timeline): ASP.NET Core on 127.0.0.1 over data/*.json.
// A path may start with "/{country}/{language}" (the base address the Remote Config replacement hands out); it picks the
// data of that locale ("fr/fr" when absent). Errors: a 4xx status with {"message": ..., "description": {field: text}}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quataza.Server
{
    public static partial class QuatazaServer
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";
        private const string DefaultLocale = "fr/fr";
        private const string LocaleItem = "locale";
        private static readonly Regex LocalePrefix = new Regex("^/([A-Za-z]{2})/([A-Za-z]{2})(/.*)$");

        /// <summary>
        /// Starts the server on url (127.0.0.1 only; port 0 picks a free one, then read app.Urls) over the data files in
        /// dataDirectory (default: data/ beside the assembly), keeping sessions and favourites in stateFile (default: in memory
        /// only). Dispose the app to stop it.
        /// </summary>
        public static WebApplication Start(string url = DefaultUrl, string dataDirectory = null, TimeSpan? tokenLifetime = null, string stateFile = null)
        {
            if (new Uri(url).Host != "127.0.0.1")
                throw new ArgumentException("The Quataza server binds to 127.0.0.1 only.", nameof(url));

            var data = new ServerData(dataDirectory ?? Path.Combine(AppContext.BaseDirectory, "data"), tokenLifetime ?? TimeSpan.FromHours(1), stateFile);
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls(url);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();

            app.Use((ctx, next) =>
            {
                var match = LocalePrefix.Match(ctx.Request.Path.Value ?? string.Empty);
                if (match.Success)
                {
                    ctx.Items[LocaleItem] = $"{match.Groups[1].Value}/{match.Groups[2].Value}".ToLowerInvariant();
                    ctx.Request.Path = match.Groups[3].Value;
                }
                return next(ctx);
            });
            app.UseRouting();

            MapUserRoutes(app, data);
            MapHelpRoutes(app, data);
            MapContentRoutes(app, data);
            MapCalculatorRoutes(app, data);

            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        private static string Locale(HttpContext ctx) => ctx.Items[LocaleItem] as string ?? DefaultLocale;

        /// <summary>
        /// The part of a file keyed "country/language" for the request's locale: the same key, else the same country, else the
        /// same language, else the first.
        /// </summary>
        private static JToken ForLocale(JObject file, HttpContext ctx)
        {
            var locale = Locale(ctx);
            var (country, language) = (locale.Split('/')[0] + "/", "/" + locale.Split('/')[1]);
            return file[locale] ?? file.Properties().FirstOrDefault(p => p.Name.StartsWith(country))?.Value
                ?? file.Properties().FirstOrDefault(p => p.Name.EndsWith(language))?.Value ?? file.Properties().First().Value;
        }

        /// <summary>
        /// The catalogue's "products", "systems" or "activities" of the request's locale.
        /// </summary>
        private static JObject CatalogueNodes(ServerData data, HttpContext ctx, string node) => ForLocale(data.CatalogueFolders, ctx)[node] as JObject ?? new JObject();

        private static IResult Json(object value, int status = StatusCodes.Status200OK)
            => Results.Content(JsonConvert.SerializeObject(value), "application/json", Encoding.UTF8, status);

        private static IResult Error(int status, string message, IDictionary<string, string> description = null)
            => Json(description == null ? new { message } : (object)new { message, description }, status);

        /// <summary>
        /// The body as a JSON object, or null when it is empty or not an object.
        /// </summary>
        private static async Task<JObject> ReadBody(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body, Encoding.UTF8);
            var text = await reader.ReadToEndAsync();
            try
            {
                return JToken.Parse(text) as JObject;
            }
            catch (JsonReaderException)
            {
                return null;
            }
        }

        private static string Query(HttpContext ctx, string name) => ctx.Request.Query[name].FirstOrDefault();
    }
}
