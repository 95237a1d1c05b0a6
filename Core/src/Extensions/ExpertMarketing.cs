/*
 * Defines a Marketing-group extension costing 125000 with two conditions, on BasicMarketing and
 * AdvancedMarketing, each with argument 4.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class ExpertMarketing : ExtensionBase
	{
		public ExpertMarketing()
			: base(Traduction.extensions_expert_marketing, ExtensionGroupsEnum.Marketing,
				5, 0, new ExtensionCost(125000),
				new ICondition<IExtension>[]
				{
					new ExtensionCondition<BasicMarketing>(4),
					new ExtensionCondition<AdvancedMarketing>(4)
				}) { }

		public override string Description
		{
			get { return Traduction.extensions_expert_marketing_description; }
		}
	}
}
