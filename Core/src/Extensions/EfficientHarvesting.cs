/*
 * Sets up the EfficientHarvesting extension in the BasicPurchasing group at a cost of 80000. It
 * passes no conditions and assigns no modifiers of its own.
 */
namespace Core.Extensions
{
	using Contracts.Enums;

	using Resources;

	using Base;

	public sealed class EfficientHarvesting : ExtensionBase
	{
		public EfficientHarvesting()
			: base(
			Traduction.extensions_efficient_harvesting, ExtensionGroupsEnum.BasicPurchasing, 4, 0, new ExtensionCost(80000))
		{
		}

		public override string Description
		{
			get { return Traduction.extensions_efficient_harvesting_description; }
		}
	}
}
