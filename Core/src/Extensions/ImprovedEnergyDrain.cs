/*
 * Declares an OtherCategory extension with one condition, EfficientEnergyTransfer with 5, and one
 * modifier on the SuckDamageIncrease feature. The base gets 6 and 0 and a cost of 180000 and 0.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class ImprovedEnergyDrain : ExtensionBase
    {
        public ImprovedEnergyDrain()
            : base(
            Traduction.extensions_improved_energy_drain,
            ExtensionGroupsEnum.OtherCategory,
            6,
            0,
            new ExtensionCost(180000m, 0),
            new[] { new ExtensionCondition<EfficientEnergyTransfer>(5) })
        {
            // This Reducer entry holds a positive 0.02. Features that sum Reducer values add it as
            // written, so it raises a factor rather than lowering it.
            Modifiers = new IModifier[]
            {
                new Modifier
                {
                    Feature = FeaturesEnum.SuckDamageIncrease,
                    ModifiedFeatureType = FeatureTypesEnum.Reducer,
                    Value = 0.02
                }
            };
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_improved_energy_drain_description;
            }
        }
    }
}
