// Replacement for the Quataza web API's content routes (services, search, case studies), the store locator
// (IStoreLocatorService) and the scan timeline (IBearService).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;
using Quataza.Models.Enums;
using Quataza.Models.Search;

namespace Quataza.Server
{
    public static partial class QuatazaServer
    {
        private static void MapContentRoutes(IEndpointRouteBuilder app, ServerData data)
        {
            app.MapPost("/api/v1/service", (HttpContext ctx) => Json(ForLocale(data.Services, ctx)));

            app.MapPost("/api/v1/service/{serviceId}", (HttpContext ctx, string serviceId) =>
            {
                var service = ForLocale(data.Services, ctx).FirstOrDefault(s => (string)s["id"] == serviceId);
                return service == null ? Error(404, $"No service has the id '{serviceId}'.") : Json(service);
            });

            app.MapGet("/api/v1/case-studies", (HttpContext ctx) => Json(ForLocale(data.CaseStudies, ctx)));

            app.MapGet("/api/v1/search", (HttpContext ctx) =>
            {
                var results = Search(CatalogueNodes(data, ctx, "products"), Query(ctx, "q"))
                    .Select(id => new SearchResult { ProductId = id, SearchResultType = SearchResultType.Product })
                    .Concat(Search(CatalogueNodes(data, ctx, "systems"), Query(ctx, "q"))
                        .Select(id => new SearchResult { SystemId = id, SearchResultType = SearchResultType.System }))
                    .ToList();
                return Json(new SearchProducts { TotalProducts = results.Count, SearchResults = results });
            });

            app.MapGet("/api/storelocator/allstore/retrieve", (HttpContext ctx)
                => StoreCountry(ctx, data, country => Json(new JObject { ["stores"] = country["stores"] })));

            app.MapGet("/api/storelocator/filterswidget/retrieve", (HttpContext ctx)
                => StoreCountry(ctx, data, country => Json(country["filters"])));

            app.MapGet("/timeline", (HttpContext ctx) =>
            {
                if (!long.TryParse(Query(ctx, "device_id"), out var deviceId))
                    return Error(400, "device_id must be a number.", new Dictionary<string, string> { ["device_id"] = "device_id must be a number" });
                var history = data.Timeline[deviceId.ToString(CultureInfo.InvariantCulture)] ?? new JArray();
                return Json(history.OrderByDescending(h => DateTimeOffset.Parse((string)h["dt"], CultureInfo.InvariantCulture)));
            });
        }

        /// <summary>
        /// Ids of the nodes whose name or description holds every word of the query, ignoring case and accents.
        /// </summary>
        private static IEnumerable<string> Search(JObject nodes, string query)
        {
            var words = (query ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var compare = CultureInfo.InvariantCulture.CompareInfo;
            return words.Length == 0
                ? Enumerable.Empty<string>()
                : nodes.Properties()
                    .Where(p => (bool?)p.Value["excludeFromSearch"] != true)
                    .Where(p => words.All(w => compare.IndexOf($"{p.Value["name"]} {p.Value["description"]}", w, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0))
                    .Select(p => p.Name);
        }

        /// <summary>
        /// Runs answer on the store-locator country named by default_country_tid (its tid or its two-letter code).
        /// </summary>
        private static IResult StoreCountry(HttpContext ctx, ServerData data, Func<JToken, IResult> answer)
        {
            if (string.IsNullOrEmpty(Query(ctx, "token")))
                return Error(401, "token is required.", new Dictionary<string, string> { ["token"] = "token is required" });
            var id = Query(ctx, "default_country_tid");
            var country = data.Stores.FirstOrDefault(c => string.Equals((string)c["tid"], id, StringComparison.OrdinalIgnoreCase)
                || string.Equals((string)c["country"], id, StringComparison.OrdinalIgnoreCase));
            return country == null ? Error(404, $"No store-locator country has the id '{id}'.") : answer(country);
        }
    }
}
