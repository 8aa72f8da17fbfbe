using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Quataza.Interop.Synchronization;
using Quataza.Models.Firebase;
using Xunit;

namespace Quataza.Tests
{
    public class ConfigurationProviderTests
    {
        private class DictionaryConfigurationProvider : ConfigurationProvider
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();

            public override List<CountryConfig> CountriesData => CreateCountriesData(Values.Keys.Where(k => k.Length == 2))?.ToList();

            public override string CountryData => null;

            public override Task<bool> Load() => Task.FromResult(IsLoaded = true);

            protected override bool GetValueFromConfig(string key) => Values.TryGetValue(key, out var v) && bool.Parse(v);

            protected override long GetLong(string key) => Values.TryGetValue(key, out var v) ? long.Parse(v) : 0;

            protected override string GetString(string key) => Values.TryGetValue(key, out var v) ? v : null;
        }

        [Fact]
        public void AnswersFromTheRemoteKeys()
        {
            var provider = new DictionaryConfigurationProvider();
            provider.Values["FR"] = "{\"countryFolder\":\"fr\",\"availableLanguages\":[{\"language\":\"fr\"}]}";
            provider.Values["home_scan_active"] = "true";
            provider.Values["home_occurrence_to_display_notation"] = "4";
            provider.Values["custom_button"] = "{\"text\":\"Dispo\",\"url\":\"https://a.example\"}";

            Assert.Equal("fr", provider.CountriesData.Single().CountryKey);
            Assert.True(provider.IsHomeScanActive);
            Assert.False(provider.IsHomeProductsActive);
            Assert.Equal(4, provider.HomeOccurrenceToDisplayNotation);
            Assert.Equal("Dispo", provider.CustomButtonConfig.Text);
            Assert.Equal(string.Empty, provider.RegionsStoreLocatorExternal);
        }
    }
}
