using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class AdvancedIntensiveHarvesting : ExtensionBase
    {
        /// <summary>
        /// The body runs after the base constructor, so Modifiers is assigned once the base is
        /// initialised, and the modifier's Unit and DisplayName come from its object initializer.
        /// </summary>
        public AdvancedIntensiveHarvesting()
            : base(Traduction.extensions_advanced_intensive_harvesting, ExtensionGroupsEnum.Technology, 4, 0, new ExtensionCost(80000, 0), new ICondition<IExtension>[] { new ExtensionCondition<BasicIntensiveHarvesting>(4) })
        {
            // The modifier targets the harvesting cycle time, as BasicIntensiveHarvesting's does;
            // −0.03 as a multiplicative coefficient means ×0.97 per level.
            Modifiers = new[] {new Modifier(FeatureTypesEnum.Intern, FeaturesEnum.HarvestingCycleTime, -0.03) { Unit = UnitsEnum.MultiplicativeCoefficient, DisplayName = "Harvester cycle time" }};
        }

        public override string Description
        {
            get { return Traduction.extensions_advanced_intensive_harvesting_description; }
        }
    }
}
