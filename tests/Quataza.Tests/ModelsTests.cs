/*
 * Checks the model classes on their own, with no IoC or cache. It covers the JSON names read by
 * Newtonsoft.Json, the splitting of contact zip codes and the choice of phone, and postal code
 * patterns per region. It also covers the choice of a language for a country and the adding of the
 * mobile parameter to URLs.
 */
using System.Linq;
using Newtonsoft.Json;
using Quataza.Models.Constants;
using Quataza.Models.Enums;
using Quataza.Models.Firebase;
using Quataza.Models.Help;
using Quataza.Models.StoreLocator;
using Quataza.Models.User.Service;
using Xunit;

namespace Quataza.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void ContactReadsItsZipCodesAndPhones()
        {
            // rawZipcodes mixes comma, space and semicolon separators. Zipcodes is expected to
            // split on all three and keep the range "1000-1999" whole. With only a mobile phone
            // given, that number becomes the default and HasTwoPhoneNumber is false.
            var contact = JsonConvert.DeserializeObject<Contact>(
                "{\"id\":\"c1\",\"assistanceType\":\"Customer service\",\"rawZipcodes\":\"75001, 75002;1000-1999\",\"mobilePhone\":\"0600\"}");

            Assert.Equal(new[] { "75001", "75002", "1000-1999" }, contact.Zipcodes);
            Assert.Equal("0600", contact.DefaultPhone);
            Assert.False(contact.HasTwoPhoneNumber);
            // A contact with no raw zip codes gives an empty list rather than null.
            Assert.Empty(new Contact().Zipcodes);
        }

        [Theory]
        [InlineData("fr", "75001", true)]
        [InlineData("FR", "7500", false)]
        [InlineData("pl", "00-950", true)]
        [InlineData("gb", "SW1A 1AA", true)]
        public void PostalCodePatternsMatchTheRegionFormat(string region, string zipcode, bool valid)
        {
            // PostalCode gives a pattern string for the region, and Regex.IsMatch tests the code
            // against it.
            Assert.Equal(valid, System.Text.RegularExpressions.Regex.IsMatch(zipcode, RegularExpressions.PostalCode(region)));
        }

        [Fact]
        public void PostalCodeIsNullForAnUnknownRegion()
        {
            // An unknown or null region gives no pattern at all.
            Assert.Null(RegularExpressions.PostalCode("zz"));
            Assert.Null(RegularExpressions.PostalCode(null));
        }

        [Fact]
        public void ModelsReadTheirJsonNames()
        {
            var login = JsonConvert.DeserializeObject<LoginResponse>("{\"login\":\"a@b.c\",\"token\":\"t\",\"refreshToken\":\"r\",\"userId\":\"42\"}");
            Assert.Equal(("a@b.c", "t", "r", "42"), (login.Login, login.Token, login.RefreshToken, login.UserId));

            // The latitude uses a comma as decimal separator and the longitude a dot. Both are
            // expected to read as 45.76 and 4.83.
            var store = JsonConvert.DeserializeObject<Store>("{\"id\":7,\"latitude\":\"45,76\",\"longitude\":\"4.83\"}");
            Assert.Equal(new Coordinates(45.76, 4.83), store.Coordinates);

            // The lowercase "cyrillic" text is expected to map to FontType.Cyrillic.
            var country = JsonConvert.DeserializeObject<CountryConfig>("{\"fontType\":\"cyrillic\",\"availableLanguages\":[{\"language\":\"bg\",\"baseUrl\":\"www.bg.shop.example\"}]}");
            Assert.Equal(FontType.Cyrillic, country.FontType);
            Assert.Equal("www.bg.shop.example", country.AvailableLanguages.Single().BaseUrl);
        }

        [Fact]
        public void ApplicableLanguageFallsBackToTheCountrysFirstLanguage()
        {
            var config = new CountryConfig { CountryKey = "be", AvailableLanguages = new() { new LanguageConfig { Language = "nl" }, new LanguageConfig { Language = "fr" } } };

            Assert.Equal("fr", new ApplicableLanguageConfig(config, "fr").RegionLanguageSet.Language);
            // "de" is not offered for this country, so the first language in the list, "nl", is
            // used.
            Assert.Equal("nl", new ApplicableLanguageConfig(config, "de").RegionLanguageSet.Language);
            // DisplayedRegion is expected to come from the config's CountryKey.
            Assert.Equal("be", new ApplicableLanguageConfig(config, "fr").RegionLanguageSet.DisplayedRegion);
        }

        /// <summary>
        /// wnav=app is appended after "?" when there is no query, and after "&amp;" but before the
        /// fragment when there is one. It is not added again when already present.
        /// </summary>
        [Theory]
        [InlineData("https://a.example/user/register", "https://a.example/user/register?wnav=app")]
        [InlineData("https://a.example/p?x=1#returnlogin", "https://a.example/p?x=1&wnav=app#returnlogin")]
        [InlineData("https://a.example/p?wnav=app", "https://a.example/p?wnav=app")]
        public void AddMobileParamAddsTheParameterOnce(string url, string expected)
        {
            Assert.Equal(expected, SystemConstants.AddMobileParam(url));
        }
    }
}
