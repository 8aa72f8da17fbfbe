/*
 * Looks up help contacts and loads a contact's web form. Every contact query goes through
 * GetContacts. Under an async lock, it reads the contact list from the local blob cache when the
 * cached key equals the current Firebase base URL. Otherwise it fetches the list through the
 * service logic and writes both the list and the key back with the contacts cache duration.
 * GetContactsFromZipcode, GetMiddleEastContact and GetDefaultContact then filter that list in
 * memory, while GetContactForm fetches a form over its own HttpClient and fills empty select
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Akavache.Sqlite3.Internal;
using Refit;
using Refit.Insane.PowerPack.Data;
using Quataza.Interop.Help;
using Quataza.Interop.Services;
using Quataza.Logic.Assistance;
using Quataza.Logic.Services;
using Quataza.Model;
using Quataza.Models.Assistance;
using Quataza.Models.Constants;
using Quataza.Models.Help;
using Akavache;
using Akavache.Sqlite3;
using System.Reactive.Linq;
using Quataza.Interop.Constants;

namespace Quataza.Logic.Help
{
    public class HelpLogic : IHelpLogic
    {
        /// <summary>
        /// Assistance type a contact must have to be returned by the zipcode and region lookups.
        /// </summary>
        private const string AssistanceCustomerService = "Customer service";
        /// <summary>
        /// RawZipcodes value marking a contact that matches any zipcode; GetDefaultContact looks
        /// for it as a substring rather than an exact value.
        /// </summary>
        private const string AllZipCode = "All";

        private readonly IServiceLogic serviceLogic;

        /// <summary>
        /// Serializes GetContacts so that concurrent callers, Initialize included, do not each miss
        /// the cache and reach the server together; a later caller waits, then reads what the first
        /// one cached.
        /// </summary>
        private AsyncLock asyncLock = new AsyncLock();

        public HelpLogic(IServiceLogic serviceLogic)
        {
            this.serviceLogic = serviceLogic;
        }

        /// <summary>
        /// Warms the cache by loading the contacts once; the returned list is not kept here.
        /// </summary>
        public Task Initialize()
        {
            return GetContacts();
        }

        /// <summary>
        /// Returns null, not an empty list, when the zipcode is null, empty or a single character,
        /// or when no contact list could be loaded.
        /// </summary>
        public async Task<List<Contact>> GetContactsFromZipcode(string zipcode)
        {
            List<Contact> result = null;

            if (!string.IsNullOrEmpty(zipcode) && zipcode.Length >= 2)
            {
                var contacts = await GetContacts();

                result = contacts?.Where(c => string.Equals(c.AssistanceType, AssistanceCustomerService)
                    && HasValidZipCode(c, zipcode)).ToList();
            }

            return result;
        }

        /// <summary>
        /// Maps a two-letter region, case-insensitively, to the contact title used in the data, so
        /// "AE" becomes "UAE", then returns the first customer-service contact with that title, or
        /// null.
        /// </summary>
        public async Task<Contact> GetMiddleEastContact(string region, string zipcode = null)
        {
            var contacts = await GetContacts();

            string contactTitle = null;

            switch(region.ToLowerInvariant())
            {
                case "lb":
                    contactTitle = "LEBANON";
                    break;
                case "sa":
                    contactTitle = "KSA";
                    break;
                case "ae":
                    contactTitle = "UAE";
                    break;
                case "kw":
                    contactTitle = "KUWAIT";
                    break;
                case "om":
                    contactTitle = "OMAN";
                    break;
                case "eg":
                    contactTitle = "EGYPT";
                    break;
                case "jo":
                    contactTitle = "JORDAN";
                    break;
                case "qa":
                    contactTitle = "QATAR";
                    break;
            }

            var result = contacts?
                .Where(c => string.Equals(c.AssistanceType, AssistanceCustomerService)
                 && c.Title == contactTitle)?
                .ToList().FirstOrDefault();

            return result;
        }

        public async Task<List<Contact>> GetContacts()
        {
            List<Contact> contacts = null;

            using (await asyncLock.LockAsync())
            {
                // If we have a cache, use it.
                try
                {
                    // The stored key records which Firebase base URL the cached list came from, so
                    // a different base URL makes the cached contacts be ignored and refetched.
                    var cachedCacheKey = await BlobCache.LocalMachine.GetObject<string>("CountryContactCacheKey");
                    if (cachedCacheKey == SystemConstants.FirebaseBaseUrl)
                    {
                        contacts = await BlobCache.LocalMachine.GetObject<List<Contact>>("AllContacts");
                    }
                }
                catch (Exception)
                {
                    // Akavache's GetObject throws when a key is missing or expired; catching it
                    // leaves contacts null so the server is called below.
                    Debug.WriteLine("[Cache] No contacts in cache");
                }

                // If none, call the server.
                if (contacts == null || contacts.Count == 0)
                {
                    // An empty cached list also counts as a miss and is fetched again.
                    var response = await this.serviceLogic.MakeRequest<IHelpService, List<Contact>>(
                        api => api.GetContacts("API_KEY_PLACEHOLDER"));

                    contacts = response.Results;

                    // Let's update the blob cache too to ba always in sync with the server.
                    await BlobCache.LocalMachine.InsertObject("AllContacts", contacts, CachingConstants.ContactsCacheDuration);
                    // The key is written after the list with the same lifetime, so both expire
                    // together.
                    await BlobCache.LocalMachine.InsertObject("CountryContactCacheKey", SystemConstants.FirebaseBaseUrl, CachingConstants.ContactsCacheDuration);
                }
            }
            return contacts;
        }

        /// <summary>
        /// A contact with RawZipcodes "All" matches everything. Otherwise, range entries such as
        /// "1000-1999" are honoured only when the country's postal pattern is plain 4, 5 or 6
        /// digits and RawZipcodes contains a dash. In all other cases, only an exact entry in
        /// Zipcodes matches. Example: Zipcodes ["1000-1999", "2500"], pattern ^\d{4}$, zipcode
        /// "1500" gives true through the range.
        /// </summary>
        private bool HasValidZipCode(Contact contact, string zipCode)
        {
            if (contact.RawZipcodes == AllZipCode)
            {
                return true;
            }

            // For the Lebanon build, the phone region is used instead when it differs, so the
            // postal pattern follows the device's region.
            var region = SystemConstants.ApplicationCountry;
            if (region == "lb" && SystemConstants.PhoneRegion != "lb")
            {
                region = SystemConstants.PhoneRegion;
            }

            var pattern = RegularExpressions.PostalCode(region);

            if (!string.IsNullOrEmpty(pattern) &&
                    (pattern == "^\\d{4}$" || pattern == "^\\d{5}$" || pattern == "^\\d{6}$") &&
                    contact.RawZipcodes?.Contains("-") == true)
            {
                if (contact.Zipcodes.Count > 0)
                {
                    return contact.Zipcodes.Any(z => z == zipCode || (z.Contains("-") && this.IsZipCodeInInterval(z, zipCode)));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return contact.Zipcodes?.Count() > 0 &&
                       contact.Zipcodes.Contains(zipCode);
            }
        }

        /// <summary>
        /// Both bounds are inclusive and compared as integers. For example, "07000-07999" with
        /// "07500" becomes 7000..7999 and 7500, which gives true. Anything that is not exactly two
        /// integer parts, or a non-numeric zipcode, gives false.
        /// </summary>
        private bool IsZipCodeInInterval(string interval, string zipcode)
        {
            var intervalNumbers = interval?.Split('-');
            if (intervalNumbers == null || intervalNumbers.Length != 2 ||
                !int.TryParse(intervalNumbers[0], out var lower) ||
                !int.TryParse(intervalNumbers[1], out var upper) ||
                !int.TryParse(zipcode, out var zip))
            {
                return false;
            }

            return zip >= lower && zip <= upper;
        }

        public async Task<Contact> GetDefaultContact()
        {
            var contacts = await GetContacts();
            // Null entries are skipped; returns null when no contact carries "All".
            var result = contacts?.FirstOrDefault(contact => contact != null && contact.RawZipcodes?.Contains(HelpLogic.AllZipCode) == true);
            return result;
        }

        public async Task<List<WebFormField>> GetContactForm(string contactId)
        {
            // The client is disposed when the method returns, after the awaited request has
            // finished.
            using var httpClient = new HttpClient(new Diagnostic.HttpDiagnosticsHandler())
            {
                BaseAddress = new Uri(SystemConstants.QuatazaUrl),
            };

            var restApi = RestService.For<IHelpService>(httpClient, ServiceHelpers.RefitSettings);
            // The api argument is ignored and restApi, bound to the Quataza URL, is used instead;
            // a failed response yields null rather than an empty list.
            var response = await this.serviceLogic.MakeRequest<IHelpService, string>(
                api => restApi.GetForm(contactId, "API_KEY_PLACEHOLDER"));

            if (!response.IsSuccess)
            {
                return null;
            }

            var formList = DynamicFormHandler.GetFormField(response.Results);

            if (formList != null)
            {
                TryToFillEmptySelectDefault(formList);
            }
            return formList;
        }
        /// <summary>
        /// Takes the first default found among top-level select fields and copies it into every
        /// top-level select without one and into default-less select elements inside WebFormContact
        /// items. Defaults on nested selects are never used as the source. Example: A(default "x"),
        /// B(null), contact{C(null)} leaves B and C set to "x".
        /// </summary>
        private void TryToFillEmptySelectDefault(List<WebFormField> formList)
            {
            var defaultSelectItem = formList.Where(i => i is SelectFormField && (i as SelectFormField)?.DefaultValue != null)
                .Select(i => (i as SelectFormField)?.DefaultValue).FirstOrDefault();

            if (defaultSelectItem != null)
            {
                foreach (var item in formList)
                {
                    if (item is SelectFormField field && field.DefaultValue == null)
                    {
                        field.DefaultValue = defaultSelectItem;
                    }
                    else if (item is WebFormContact contact && contact.Elements?.Any(e => e is SelectFormField) == true)
                    {
                        foreach (var element in contact.Elements)
                        {
                            if (element is SelectFormField elementField && elementField.DefaultValue == null)
                            {
                                elementField.DefaultValue = defaultSelectItem;
                            }
                        }
                    }
                }
            }
        }
    }
}
