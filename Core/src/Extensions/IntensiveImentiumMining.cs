/*
 * Sets up the IntensiveImentiumMining extension in the BasicPurchasing group at a cost of 45000.
 * Its one condition, BasicIntensiveMining with value 5, sits in a list sized for that single
 * entry.
 */
namespace Core.Extensions
{
	using System.Collections.Generic;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class IntensiveImentiumMining : ExtensionBase
	{
		public IntensiveImentiumMining()
			: base(
			Traduction.extensions_intensive_imentium_mining, ExtensionGroupsEnum.BasicPurchasing, 3, 0,
			new ExtensionCost(45000), new List<ICondition<IExtension>>(1) { new ExtensionCondition<BasicIntensiveMining>(5) })
		{
		}

		public override string Description
		{
			get { return Traduction.extensions_intensive_imentium_mining_description; }
		}
	}
}
