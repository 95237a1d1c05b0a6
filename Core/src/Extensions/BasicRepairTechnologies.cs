/*
 * Sets up the BasicRepairTechnologies extension in the HardwareReplacement group at a cost of
 * 45000. No conditions are passed and no modifiers are assigned here.
 */
namespace Core.Extensions
{
	using Contracts.Enums;

	using Resources;

	using Base;

	public sealed class BasicRepairTechnologies : ExtensionBase
	{
		public BasicRepairTechnologies()
			: base(
			Traduction.extensions_basic_repair_technologies, ExtensionGroupsEnum.HardwareReplacement, 3, 0,
			new ExtensionCost(45000))
		{
		}

		public override string Description
		{
			get { return Traduction.extensions_basic_repair_technologies_description; }
		}
	}
}
