/*
 * Refit client for FAQ entries, assistance contacts and assistance web forms. Every method sends
 * the key as the api_key query parameter and inherits the Basic Authorization header set on the
 * interface. Help ids, contact ids and uuids fill the path placeholders of the same name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using Quataza.Models.Help;
using Quataza.Models.StoreLocator;

namespace Quataza.Interop.Services
{
    [Headers("Authorization: Basic "
           + "BASIC_AUTH_CREDENTIALS")]
    public interface IHelpService : IService
    {
        [Get("/api/v1/faq")]
        Task<HelpSummary> GetHelpSummary([Query, AliasAs("api_key")] string apiKey);

        [Get("/api/v1/faq/{helpId}")]
        Task<HelpItem> GetHelpItem(string helpId, [Query, AliasAs("api_key")] string apiKey);

        [Get("/api/v1/assistance")]
        Task<List<Contact>> GetContacts([Query, AliasAs("api_key")] string apiKey);

        [Get("/api/v1/assistance/{contactId}")]
        Task<Contact> GetContact(string contactId, [Query, AliasAs("api_key")] string apiKey);

        [Get("/api/v1/assistance-webform/{uuid}")]
        Task<string> GetForm(string uuid, [Query, AliasAs("api_key")] string apiKey);

        /// <summary>
        /// The body is a string that already holds JSON. This method-level header labels it as
        /// UTF-8 JSON, so Refit sends it without wrapping it again.
        /// </summary>
        [Post("/api/v1/assistance-webform-submit/{uuid}")]
        [Headers("Content-Type: application/json; charset=UTF-8")]
        Task<string> PostForm(string uuid, [Body]string content, [Query, AliasAs("api_key")] string apiKey);
    }
}
