/*
 * Sets up the ExpertPurchasing extension in the TargetNavigation group at a cost of 125000.
 */
namespace Core.Extensions
{
	using System.Collections.Generic;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class ExpertPurchasing : ExtensionBase
	{
		/// <summary>
		/// Both conditions go into a list created with capacity 2: BasicPurchasing with value 4 and
		/// AdvancedPurchasing with value 4.
		/// </summary>
		public ExpertPurchasing()
			: base(Traduction.extensions_expert_purchasing, ExtensionGroupsEnum.TargetNavigation, 5, 0,
				new ExtensionCost(125000), new List<ICondition<IExtension>>(2)
				{
					new ExtensionCondition<BasicPurchasing>(4),
					new ExtensionCondition<AdvancedPurchasing>(4)
				})
		{
		}

		public override string Description
		{
			get { return Traduction.extensions_expert_purchasing_description; }
		}
	}
}
