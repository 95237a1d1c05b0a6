/*
 * Sets up the AdvancedExtensiveMassProduction extension by passing fixed values to ExtensionBase:
 * its translated name, the HardwareReplacement group, the numbers 2 and 0, and a cost of 20000.
 */
namespace Core.Extensions
{
	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class AdvancedExtensiveMassProduction : ExtensionBase
	{
		/// <summary>
		/// The only condition refers to BasicExtensiveMassProduction with the value 5. No Modifiers
		/// are assigned here.
		/// </summary>
		public AdvancedExtensiveMassProduction()
			: base(
			Traduction.extensions_advanced_extensive_mass_production, ExtensionGroupsEnum.HardwareReplacement, 2, 0,
			new ExtensionCost(20000), new[] { new ExtensionCondition<BasicExtensiveMassProduction>(5) })
		{
		}

		public override string Description
		{
			get { return Traduction.extensions_advanced_extensive_mass_production_description; }
		}
	}
}
