/*
 * Defines a Tactics-group extension costing 125000 whose single condition is an ExtensionCondition
 * on Diplomacy with argument 4, plus a localized description.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class TacticsSpecialization : ExtensionBase
	{
		public TacticsSpecialization()
			: base(Traduction.extensions_tactics_specialization, ExtensionGroupsEnum.Tactics,
				5, 0, new ExtensionCost(125000),
				new[] { new ExtensionCondition<Diplomacy>(4) }) { }

		public override string Description
		{
			get { return Traduction.extensions_tactics_specialization_description; }
		}
	}
}
