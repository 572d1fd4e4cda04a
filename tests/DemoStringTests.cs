/*
 * Tests check the string table through reflection and its resource manager: each non-public static
 * string property returns text, resource keys match property names, a culture override falls back
 * to neutral text and can be reset, and one cached manager serves lookups by key.
 */
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace UHFReader7000Demo.Tests
{
    public class DemoStringTests
    {
        [Fact]
        public void EveryPropertyReturnsTextAndResourceKeysAreThePropertyNames()
        {
            var properties = typeof(DemoString).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            // Update this count whenever a text is added or removed.
            Assert.Equal(322, properties.Length);
            foreach (var property in properties)
                Assert.False(string.IsNullOrWhiteSpace((string)property.GetValue(null)), property.Name);

            // Reading the invariant set without parents lists only the neutral resource entries.
            var keys = DemoString.ResourceManager
                .GetResourceSet(CultureInfo.InvariantCulture, true, false)
                .Cast<DictionaryEntry>().Select(e => (string)e.Key);
            // Sorting both sides makes the comparison ignore order.
            Assert.Equal(properties.Select(p => p.Name).OrderBy(n => n), keys.OrderBy(k => k));
        }

        [Fact]
        public void CultureOverrideFallsBackToNeutralTextAndResets()
        {
            var neutral = DemoString.ResourceManager.GetString("btn_inventory_stoping", CultureInfo.InvariantCulture);
            try
            {
                DemoString.Culture = new CultureInfo("de-DE");
                Assert.Equal("de-DE", DemoString.Culture.Name);
                // This holds only while no German texts exist, so lookup falls back to the neutral
                // set.
                Assert.Equal(neutral, DemoString.btn_inventory_stoping);
            }
            finally
            {
                // Culture is static shared state, so it is cleared even when an assertion fails.
                DemoString.Culture = null;
            }
            Assert.Null(DemoString.Culture);
            Assert.Equal(neutral, DemoString.btn_inventory_stoping);
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByKey()
        {
            var manager = DemoString.ResourceManager;
            Assert.Same(manager, DemoString.ResourceManager);
            Assert.Equal("UHFReader7000Demo.DemoString", manager.BaseName);
            Assert.Equal(DemoString.log_set_power_succeed, manager.GetString("log_set_power_succeed"));
        }
    }
}
