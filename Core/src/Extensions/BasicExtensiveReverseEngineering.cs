/*
 * Defines a Manufacturing-group extension passed 1, with a fixed cost and no conditions argument.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class BasicExtensiveReverseEngineering : ExtensionBase
	{
		/// <summary>
		/// 1000000 / 200 is integer division, so the first cost argument is 5000.
		/// </summary>
		public BasicExtensiveReverseEngineering()
			: base(Traduction.extensions_basic_extensive_reverse_engineering, ExtensionGroupsEnum.Manufacturing, 1, cost: new ExtensionCost(1000000 / 200, 0))
		{
		}

		public override String Description => Traduction.extensions_basic_extensive_reverse_engineering_description;
	}
}
