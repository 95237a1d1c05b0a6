/*
 * Defines an IntensiveMining-group extension costing 125000 whose single condition is an
 * ExtensionCondition on AdvancedIntensiveMining with argument 5.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class ExpertIntensiveMining : ExtensionBase
	{
		public ExpertIntensiveMining()
			: base(Traduction.extensions_expert_intensive_mining, ExtensionGroupsEnum.IntensiveMining,
				5, 0, new ExtensionCost(125000),
				new[]
				{
					new ExtensionCondition<AdvancedIntensiveMining>(5)
				}) { }

		public override string Description
		{
			get { return Traduction.extensions_expert_intensive_mining_description; }
		}
	}
}
