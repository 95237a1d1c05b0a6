/*
 * Defines a Manufacturing-group extension passed 2, whose cost and single prerequisite condition
 * are fixed in the constructor.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class AdvancedExtensiveReverseEngineering : ExtensionBase
	{
		/// <summary>
		/// 4000000 / 200 is integer division, so the first cost argument is 20000. The condition
		/// names BasicExtensiveReverseEngineering with 5.
		/// </summary>
		public AdvancedExtensiveReverseEngineering()
			: base(Traduction.extensions_advanced_extensive_reverse_engineering, ExtensionGroupsEnum.Manufacturing, 2, cost: new ExtensionCost(4000000 / 200, 0), conditions: new ICondition<IExtension>[] { new ExtensionCondition<BasicExtensiveReverseEngineering>(5) })
		{
		}

		public override String Description => Traduction.extensions_advanced_extensive_reverse_engineering_description;
	}
}
