// Replacement for the Quataza web API's help routes (IHelpService): FAQ, assistance contacts, web forms and their submission.
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;
using Quataza.Models.Help;

namespace Quataza.Server
{
    public static partial class QuatazaServer
    {
        private static void MapHelpRoutes(IEndpointRouteBuilder app, ServerData data)
        {
            app.MapGet("/api/v1/faq", (HttpContext ctx) => Json(new HelpSummary
            {
                Categories = ForLocale(data.Faq, ctx).Select(c => new HelpCategory { Id = (string)c["id"], Title = (string)c["title"] }).ToList()
            }));

            app.MapGet("/api/v1/faq/{helpId}", (HttpContext ctx, string helpId) =>
            {
                var category = ForLocale(data.Faq, ctx).FirstOrDefault(c => (string)c["id"] == helpId);
                return category == null
                    ? Error(404, $"No FAQ category has the id '{helpId}'.")
                    : Json(new HelpItem { HelpQuestions = category["questions"].ToObject<List<HelpQuestion>>() });
            });

            app.MapGet("/api/v1/assistance", (HttpContext ctx) => Json(ForLocale(data.Contacts, ctx)));

            app.MapGet("/api/v1/assistance/{contactId}", (HttpContext ctx, string contactId) =>
            {
                var contact = ForLocale(data.Contacts, ctx).FirstOrDefault(c => (string)c["id"] == contactId);
                return contact == null ? Error(404, $"No contact has the id '{contactId}'.") : Json(contact);
            });

            app.MapGet("/api/v1/assistance-webform/{uuid}", (HttpContext ctx, string uuid) =>
            {
                var form = WebForm(data, ctx, uuid);
                return form == null ? Error(404, $"No web form has the id '{uuid}'.") : Results.Content(form.ToString(), "application/json");
            });

            app.MapPost("/api/v1/assistance-webform-submit/{uuid}", async (HttpContext ctx, string uuid) =>
            {
                var form = WebForm(data, ctx, uuid);
                if (form == null)
                    return Error(404, $"No web form has the id '{uuid}'.");
                var answers = await ReadBody(ctx.Request);
                if (answers == null)
                    return Error(400, "The body must be a JSON object of field ids and values.");
                var missing = MissingFields(form, answers);
                if (missing.Count > 0)
                    return Error(400, "Some required fields are empty.", missing);
                data.FormSubmissions.Add(new JObject { ["form"] = uuid, ["answers"] = answers });
                return Json(new { sid = data.FormSubmissions.Count.ToString(), message = (string)ForLocale(data.Messages, ctx)["form_sent"] });
            });
        }

        /// <summary>
        /// The locale's web form, which every contact listed with it uses; null for any other id.
        /// </summary>
        private static JObject WebForm(ServerData data, HttpContext ctx, string contactId)
        {
            var forms = ForLocale(data.WebForms, ctx);
            return forms["contacts"].Any(c => (string)c == contactId) ? (JObject)forms["form"] : null;
        }

        /// <summary>
        /// Required fields of the form left empty: a composite's elements are answered inside the object named by their
        /// parent key; elements whose "#name__access" is false are not asked.
        /// </summary>
        private static Dictionary<string, string> MissingFields(JObject form, JObject answers, JObject composite = null)
        {
            var missing = new Dictionary<string, string>();
            foreach (var field in form.Properties().Where(p => p.Value is JObject))
            {
                var definition = (JObject)field.Value;
                if (definition["#webform_composite_elements"] is JObject elements)
                {
                    var allowed = new JObject(elements.Properties().Where(e => (bool?)definition[$"#{e.Name}__access"] != false));
                    foreach (var pair in MissingFields(allowed, answers, definition))
                        missing[pair.Key] = pair.Value;
                }
                else if ((bool?)definition["#required"] == true)
                {
                    var parent = (string)definition["#webform_composite_parent_key"];
                    var value = parent == null ? answers[field.Name] : answers[parent]?[field.Name];
                    if (string.IsNullOrWhiteSpace(value?.ToString()))
                        missing[field.Name] = (string)definition["#required_error"] ?? (string)composite?["#required_error"] ?? $"{definition["#title"]} is required";
                }
            }
            return missing;
        }

        /// <summary>
        /// Whether a contact's zip codes ("All", codes, or ranges such as "75000-75999") cover the zip code.
        /// </summary>
        private static bool Covers(Contact contact, string zipcode)
            => !string.IsNullOrEmpty(zipcode) && (contact.RawZipcodes == "All" || contact.Zipcodes.Any(z => z == zipcode || InRange(z, zipcode)));

        private static bool InRange(string range, string zipcode)
        {
            var bounds = range.Split('-');
            return bounds.Length == 2 && int.TryParse(bounds[0], out var low) && int.TryParse(bounds[1], out var high)
                && int.TryParse(zipcode, out var zip) && zip >= low && zip <= high;
        }
    }
}
