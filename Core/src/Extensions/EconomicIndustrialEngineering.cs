/*
 * Defines a Miner-group extension passed 1, with a fixed cost and an ExtensionCondition on
 * ReactorExpansion with 4.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class EconomicIndustrialEngineering : ExtensionBase
	{
		/// <summary>
		/// 1000000 / 200 is integer division, so the first cost argument is 5000.
		/// </summary>
		public EconomicIndustrialEngineering()
			: base(Traduction.extensions_economic_industrial_engineering, ExtensionGroupsEnum.Miner, 1, cost: new ExtensionCost(1000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<ReactorExpansion>(4) })
		{
		}

		public override String Description => Traduction.extensions_economic_industrial_engineering_description;
	}
}
