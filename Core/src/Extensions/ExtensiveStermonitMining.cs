/*
 * Defines a Miner-group extension passed 5, with a fixed cost and one ExtensionCondition on
 * ExtensiveMining with 5.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class ExtensiveStermonitMining : ExtensionBase
	{
		/// <summary>
		/// 25000000 / 200 is integer division, so the first cost argument is 125000.
		/// </summary>
		public ExtensiveStermonitMining()
			: base(Traduction.extensions_extensive_stermonit_mining, ExtensionGroupsEnum.Miner, 5, cost: new ExtensionCost(25000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<ExtensiveMining>(5) })
		{
		}

		public override String Description => Traduction.extensions_extensive_stermonit_mining_description;
	}
}
