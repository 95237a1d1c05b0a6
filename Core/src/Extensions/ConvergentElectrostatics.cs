/*
 * Defines a Reactor-group extension costing 245000 that requires ReactorExpansion and
 * AccumulatorExpansion, each at 5, through ExtensionCondition entries passed to ExtensionBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Convergent electrostatics.
    /// </summary>
    public sealed class ConvergentElectrostatics : ExtensionBase
    {
        public ConvergentElectrostatics() : base(Traduction.extensions_convergent_electrostatics,
            ExtensionGroupsEnum.Reactor,
            7,
            0,
            new ExtensionCost(245000),
            new ICondition<IExtension>[]
            {
                new ExtensionCondition<ReactorExpansion>(5),
                new ExtensionCondition<AccumulatorExpansion>(5),
            })
        {
            // Adds one Base modifier of 0.03 to EnergyReserve; it is set in the body, after the
            // base constructor has received the name, group, cost and conditions.
            Modifiers = new IModifier[]
            {
                new Modifier
                {
                    Feature = FeaturesEnum.EnergyReserve,
                    ModifiedFeatureType = FeatureTypesEnum.Base,
                    Value = 0.03
                }
            };
        }

        /// <inheritdoc />
        public override string Description
        {
            get { return Traduction.extensions_convergent_electrostatics_description; }
        }
    }
}
