/*
 * Checks that ExtensionCost and Modifier format values in the current culture, and that every
 * catalogue ammunition and module yields features with a formatted value or a name.
 */
using System.Globalization;
using System.Threading;
using Core.Contracts.Enums;
using Xunit;

namespace Core.Tests
{
    // The rules the jobs rest on: costs and modifiers shown in the user's culture with their
    // localized labels, and the whole catalogue being usable.
    public class RulesTests
    {
        public RulesTests()
        {
            // xUnit builds a new instance for each test, so each test starts on pt-BR, where the
            // decimal comma and thousands dot in the expected strings come from.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        [Fact]
        public void CostsAndModifiersAreShownInTheUsersCultureWithTheirUnits()
        {
            Assert.Equal("5.000,00 NIC, 3 EP", new ExtensionCost(5000, 3).ToString());

            var percent = new Modifier(FeatureTypesEnum.Relative, FeaturesEnum.ArmorRepairRate, 0.05) { Unit = UnitsEnum.Percent };
            // Spaces, including the no-break space U+00A0 that a culture may put before the
            // percent sign, are stripped; 0.05 shown as 5% means a Percent value is held as a
            // fraction.
            Assert.Equal("5%", percent.FormattedValue.Replace(" ", "").Replace("\u00a0", ""));
            var distance = new Modifier(FeatureTypesEnum.Base, FeaturesEnum.OptimalDistance, 1.5) { Unit = UnitsEnum.Distance };
            // 1.5 becomes 1,5 in pt-BR while the unit word stays in English.
            Assert.Equal("1,5 meters", distance.FormattedValue);
        }

        [Fact]
        public void EveryCatalogueItemCreatesItsFeatures()
        {
            using (var repository = new DefaultRepository())
            {
                Assert.All(repository.Ammunitions, a => Assert.All(a.Features, f => Assert.False(string.IsNullOrEmpty(f.FormattedValue))));
                Assert.All(repository.Modules, m => Assert.All(m.Features, f => Assert.NotNull(f.Name)));
            }
        }
    }
}
