/*
 * Defines a Trading-group extension passed 3, with a fixed cost and one ExtensionCondition on
 * BasicMarketing with 4.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class AdvancedMarketing : ExtensionBase
	{
		/// <summary>
		/// 9000000 / 200 is integer division, so the first cost argument is 45000.
		/// </summary>
		public AdvancedMarketing()
			: base(Traduction.extensions_advanced_marketing, ExtensionGroupsEnum.Trading, 3, cost: new ExtensionCost(9000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<BasicMarketing>(4) })
		{
		}

		public override String Description => Traduction.extensions_advanced_marketing_description;
	}
}
