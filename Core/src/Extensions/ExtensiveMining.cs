/*
 * Sets up the ExtensiveMining extension in the BasicPurchasing group at a cost of 45000. No
 * conditions or modifiers are set here.
 */
namespace Core.Extensions
{
	using Contracts.Enums;

	using Resources;

	using Base;

	public sealed class ExtensiveMining : ExtensionBase
	{
		public ExtensiveMining()
			: base(Traduction.extensions_extensive_mining, ExtensionGroupsEnum.BasicPurchasing, 3, 0,
				new ExtensionCost(45000))
		{
		}

		public override string Description
		{
			get { return Traduction.extensions_extensive_mining_description; }
		}
	}
}
