/*
 * Checks the translations class. Every public static string property must have a non-empty neutral
 * text, and two format strings are expected to take their arguments.
 */
using System.Linq;
using System.Reflection;
using Quataza.Content.Translations;
using Xunit;

namespace Quataza.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryKeyHasANeutralText()
        {
            var keys = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            Assert.NotEmpty(keys);
            // The failing properties are listed by name, so a failure shows which keys are empty.
            Assert.Empty(keys.Where(p => string.IsNullOrEmpty((string)p.GetValue(null))).Select(p => p.Name));
        }

        [Fact]
        public void FormattedTextsTakeTheirValue()
        {
            Assert.Equal("Hello Ann", string.Format(Resources.product_hello, "Ann"));
            Assert.Contains("3", string.Format(Resources.product_all_documents, 3));
        }
    }
}
