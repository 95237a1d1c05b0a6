/*
 * Defines a CorporationManagement-group extension passed 4, with a fixed cost and two conditions.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class ExpertCorporationManagement : ExtensionBase
	{
		/// <summary>
		/// 16000000 / 200 is integer division, so the first cost argument is 80000. The conditions
		/// name BasicCorporationManagement with 5 and AdvancedCorporationManagement with 5.
		/// </summary>
		public ExpertCorporationManagement()
			: base(Traduction.extensions_expert_corporation_management, ExtensionGroupsEnum.CorporationManagement, 4, cost: new ExtensionCost(16000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<BasicCorporationManagement>(5), new ExtensionCondition<AdvancedCorporationManagement>(5) })
		{
		}

		public override String Description => Traduction.extensions_expert_corporation_management_description;
	}
}
