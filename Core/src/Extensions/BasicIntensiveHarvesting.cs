/*
 * Sets up the BasicIntensiveHarvesting extension in the BasicPurchasing group at a cost of 45000.
 * It has no conditions and one harvesting modifier.
 */
namespace Core.Extensions
{
	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class BasicIntensiveHarvesting : ExtensionBase
	{
		public BasicIntensiveHarvesting()
			: base(Traduction.extensions_basic_intensive_harvesting, ExtensionGroupsEnum.BasicPurchasing, 3, 0,
				new ExtensionCost(45000))
		{
			// The bonus on HarvestingCycleTime is negative (-0.02). An object initializer sets
			// Unit and DisplayName, so this modifier carries a percent unit and its own label.
			Modifiers = new IModifier[]
			{
				new Modifier(FeatureTypesEnum.Bonus, FeaturesEnum.HarvestingCycleTime, -0.02)
					{
						Unit = UnitsEnum.Percent,
						DisplayName = "Harvester cycle time"
					}
			};
		}

		public override string Description
		{
			get { return Traduction.extensions_basic_intensive_harvesting_description; }
		}
	}
}
