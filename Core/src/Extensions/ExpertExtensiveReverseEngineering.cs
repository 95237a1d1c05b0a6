/*
 * Defines a Manufacturing-group extension passed 3, with a fixed cost and one ExtensionCondition
 * on AdvancedExtensiveReverseEngineering with 5.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class ExpertExtensiveReverseEngineering : ExtensionBase
	{
		/// <summary>
		/// 9000000 / 200 is integer division, so the first cost argument is 45000.
		/// </summary>
		public ExpertExtensiveReverseEngineering()
			: base(Traduction.extensions_expert_extensive_reverse_engineering, ExtensionGroupsEnum.Manufacturing, 3, cost: new ExtensionCost(9000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<AdvancedExtensiveReverseEngineering>(5) })
		{
		}

		public override String Description => Traduction.extensions_expert_extensive_reverse_engineering_description;
	}
}
