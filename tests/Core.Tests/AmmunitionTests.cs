/*
 * Checks that one multi-type energy cell carries four damage features and that RobotDamage adds
 * the parts into a total, with negative parts counted as none.
 */
using System.Linq;
using Core.Contracts.Enums;
using Core.Items.Ammunitions;
using Xunit;

namespace Core.Tests
{
    // An ammunition's features and a robot's damage.
    public class AmmunitionTests
    {
        [Fact]
        public void AmmunitionFeaturesGiveTheRobotDamage()
        {
            var cell = new MediumApocalypseEnergyCell();
            Assert.True(cell.HasFeatures);
            Assert.Equal(AmmunitionTypesEnum.Multi, cell.Type);

            // ToDictionary throws on a repeated feature type, so a duplicate damage feature fails
            // the test here instead of being silently merged.
            var damage = cell.Features.ToDictionary(f => f.FeatureType, f => (double)f.Value);
            Assert.Equal(new[] { FeaturesEnum.KineticDamage, FeaturesEnum.SeismicDamage, FeaturesEnum.ChemicalDamage, FeaturesEnum.ThermalDamage }, damage.Keys.ToArray());

            // The constructor takes thermal before chemical, the reverse of the feature order
            // asserted just above.
            var robotDamage = new RobotDamage(damage[FeaturesEnum.KineticDamage], damage[FeaturesEnum.SeismicDamage],
                                              damage[FeaturesEnum.ThermalDamage], damage[FeaturesEnum.ChemicalDamage]);
            Assert.Equal(52, robotDamage.Total);
            // Negative parts count as none.
            Assert.Equal(3, new RobotDamage(-5, 1, 1, 1).Total);
        }
    }
}
