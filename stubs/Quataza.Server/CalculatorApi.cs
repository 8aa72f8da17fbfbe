// Replacement for the Quataza web API's calculator (ICalculatorService): each product's inputs from data/calculator.json,
// and the quantity and weight computed from the entered values. Bad or empty inputs: 400 with snake_case field names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;
using Quataza.Models.Calculator;

namespace Quataza.Server
{
    public static partial class QuatazaServer
    {
        /// <summary>
        /// The inputs by their camelCase name (as in the models and the data) and their snake_case name (as in errors).
        /// </summary>
        private static readonly Dictionary<string, string> CalculatorInputs = new Dictionary<string, string>
        {
            ["area"] = "area", ["thickness"] = "thickness", ["jointWidth"] = "joint_width", ["tileLength"] = "tile_length", ["tileWidth"] = "tile_width",
        };

        private static void MapCalculatorRoutes(IEndpointRouteBuilder app, ServerData data)
        {
            app.MapGet("/api/v1/calculator/{productId}", (HttpContext ctx, string productId) =>
            {
                var product = data.Calculator["products"][productId];
                if (product == null)
                    return Error(404, $"The product '{productId}' has no calculator.");
                var labels = ForLocale((JObject)data.Calculator["labels"], ctx);
                CalculatorField Input(string name) => product["fields"].Any(f => (string)f == name) ? new CalculatorField { Title = (string)labels[name] } : null;
                return Json(new CalculatorConfiguration
                {
                    Type = new CalculatorField { Title = (string)labels["type"], Value = (string)product["type"] },
                    Version = product["versions"] is JObject versions
                        ? new CalculatorField { Title = (string)labels["version"], Options = versions.Properties().ToDictionary(v => v.Name, v => (string)labels["versions"][v.Name] ?? v.Name) }
                        : null,
                    Packaging = new CalculatorField
                    {
                        Title = (string)labels["packaging"],
                        Options = product["bags"].ToDictionary(b => (string)b, b => string.Format((string)labels["bag"], (string)b)),
                    },
                    Area = Input("area"),
                    Thickness = Input("thickness"),
                    JointWidth = Input("jointWidth"),
                    TileLength = Input("tileLength"),
                    TileWidth = Input("tileWidth"),
                });
            });

            app.MapPost("/api/v1/calculator/{productId}", async (HttpContext ctx, string productId) =>
            {
                var product = data.Calculator["products"][productId];
                if (product == null)
                    return Error(404, $"The product '{productId}' has no calculator.");
                var body = await ReadBody(ctx.Request) ?? new JObject();
                var errors = new Dictionary<string, string>();
                var values = new Dictionary<string, double>();
                foreach (var name in product["fields"].Select(f => (string)f))
                {
                    var snake = CalculatorInputs[name];
                    var text = (string)body[name] ?? (string)body[snake];
                    if (string.IsNullOrWhiteSpace(text))
                        errors[snake] = $"{snake} is required";
                    else if (!double.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) || value <= 0)
                        errors[snake] = $"{snake} must be a number greater than 0";
                    else
                        values[name] = value;
                }

                var versions = product["versions"] as JObject;
                var option = (string)body["option"] ?? versions?.Properties().First().Name;
                if (versions != null && versions[option] == null)
                    errors["option"] = $"option '{option}' is not a version of this product";
                var packaging = (string)body["packaging"];
                if (packaging != null && !product["bags"].Any(b => (string)b == packaging))
                    errors["packaging"] = $"packaging '{packaging}' is not sold for this product";
                if (errors.Count > 0)
                    return Error(400, "Some fields are empty or wrong.", errors);

                var factor = versions == null ? 1 : (double)versions[option];
                var kgPerSquareMetre = factor * ((string)product["type"] == "grout"
                    ? (values["tileLength"] + values["tileWidth"]) / (values["tileLength"] * values["tileWidth"]) * values["jointWidth"] * values["thickness"] * (double)product["density"]
                    : (double)product["kgPerM2PerMm"] * values["thickness"]);
                var weight = kgPerSquareMetre * values["area"];
                var labels = ForLocale((JObject)data.Calculator["labels"], ctx);
                return Json(new CalculatorResponseParams
                {
                    Quantity = packaging == null ? Number(kgPerSquareMetre) : Math.Ceiling(weight / double.Parse(packaging, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture),
                    QuantityUnit = packaging == null ? "kg/m²" : (string)labels["bags"],
                    Weight = Number(weight),
                    WeightUnit = "kg",
                });
            });
        }

        private static string Number(double value) => value.ToString("0.00", CultureInfo.InvariantCulture);
    }
}
