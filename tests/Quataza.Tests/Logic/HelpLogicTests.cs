/*
 * Checks how the help logic picks contacts by postal code from a contact list kept in the Akavache
 * local-machine cache, next to the site address it was stored for. CacheContacts writes both
 * entries with a chosen expiry. The tests then expect matches by exact code, by numeric range and
 * by the "All" wildcard. They expect no answer when the entry has expired or was stored for
 * another site.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using Quataza.Logic.Help;
using Quataza.Models.Constants;
using Quataza.Models.Help;
using Xunit;

namespace Quataza.Tests.Logic
{
    [Collection(LogicCollection.Name)]
    public class HelpLogicTests
    {
        private readonly LogicFixture fixture;

        public HelpLogicTests(LogicFixture fixture)
        {
            this.fixture = fixture;
            fixture.Reset();
        }

        /// <summary>
        /// The "technical" contact has another assistance type, so the expected result for "75001"
        /// leaves it out, though its zip code matches.
        /// </summary>
        private static async Task CacheContacts(string site, DateTimeOffset expiry)
        {
            var contacts = new List<Contact>
            {
                new Contact { Id = "paris", AssistanceType = "Customer service", RawZipcodes = "75001 75002" },
                new Contact { Id = "range", AssistanceType = "Customer service", RawZipcodes = "10000-19999" },
                new Contact { Id = "all", AssistanceType = "Customer service", RawZipcodes = "All" },
                new Contact { Id = "technical", AssistanceType = "Technical", RawZipcodes = "75001" },
            };
            await BlobCache.LocalMachine.InsertObject("AllContacts", contacts, expiry);
            await BlobCache.LocalMachine.InsertObject("CountryContactCacheKey", site, expiry);
        }

        [Theory]
        [InlineData("75001", "paris,all")]
        [InlineData("15000", "range,all")]
        [InlineData("20000", "all")]
        [InlineData("7", null)]
        public async Task CustomerServiceContactsAreChosenByZipCode(string zipcode, string expected)
        {
            await CacheContacts(SystemConstants.FirebaseBaseUrl, DateTimeOffset.Now.AddDays(1));
            var help = fixture.New<HelpLogic>();

            var contacts = await help.GetContactsFromZipcode(zipcode);

            Assert.Equal(expected, contacts == null ? null : string.Join(",", contacts.Select(c => c.Id)));
            // Whatever the zip code, the default contact is expected to be the one with "All".
            Assert.Equal("all", (await help.GetDefaultContact()).Id);
        }

        [Theory]
        [InlineData(false, -1)]
        [InlineData(true, 1)]
        public async Task ExpiredOrOtherSiteContactsAreAskedForAgain(bool otherSite, int expiryDays)
        {
            // An expiry of -1 day makes the entry already expired, while otherSite stores an
            // address that differs from FirebaseBaseUrl with a future expiry.
            await CacheContacts(otherSite ? "http://other.site" : SystemConstants.FirebaseBaseUrl, DateTimeOffset.Now.AddDays(expiryDays));

            // The server is out of reach here, so nothing comes back.
            Assert.Null(await fixture.New<HelpLogic>().GetContactsFromZipcode("75001"));
        }
    }
}
