using System.Linq;
using Core.Contracts.Enums;
using Core.Items.Ammunitions;
using Xunit;

namespace Core.Tests
{
    // B6: an ammunition's features, the "no ammunition" entry and a robot's damage.
    public class AmmunitionTests
    {
        [Fact]
        public void AmmunitionFeaturesGiveTheRobotDamage()
        {
            var cell = new MediumApocalypseEnergyCell();
            Assert.True(cell.HasFeatures);
            Assert.Equal(AmmunitionTypesEnum.Multi, cell.Type);

            var damage = cell.Features.ToDictionary(f => f.FeatureType, f => (double)f.Value);
            Assert.Equal(new[] { FeaturesEnum.KineticDamage, FeaturesEnum.SeismicDamage, FeaturesEnum.ChemicalDamage, FeaturesEnum.ThermalDamage }, damage.Keys.ToArray());

            var robotDamage = new RobotDamage(damage[FeaturesEnum.KineticDamage], damage[FeaturesEnum.SeismicDamage],
                                              damage[FeaturesEnum.ThermalDamage], damage[FeaturesEnum.ChemicalDamage]);
            Assert.Equal(52, robotDamage.Total);
            // Negative parts count as none.
            Assert.Equal(3, new RobotDamage(-5, 1, 1, 1).Total);
        }

        [Fact]
        public void FeaturesAreCreatedOnceAndCloneGetsItsOwn()
        {
            var cell = new MediumApocalypseEnergyCell();
            Assert.Same(cell.Features.First(), cell.Features.First());

            var copy = (MediumApocalypseEnergyCell)cell.Clone();
            Assert.NotSame(cell, copy);
            Assert.NotSame(cell.Features.First(), copy.Features.First());
            Assert.Equal(cell.Name, copy.Name);
        }

        [Fact]
        public void NoAmmunitionHasNothingAndStaysTheSingleEntry()
        {
            var none = NullAmmunition.Instance;
            Assert.False(none.HasFeatures);
            Assert.False(none.HasVisibleModifiers);
            Assert.Equal(AmmunitionTypesEnum.None, none.Type);
            Assert.Equal(none.Name, none.ToString());
            Assert.Same(none, none.Clone());
        }

        [Fact]
        public void AnAmmunitionWithoutFeaturesHasNone()
        {
            var charge = new MinerChargeLiquizit();
            Assert.False(charge.HasFeatures);
            Assert.False(charge.HasVisibleModifiers);
        }
    }
}
