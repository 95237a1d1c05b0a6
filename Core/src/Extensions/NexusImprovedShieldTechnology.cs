/*
 * Configures a TacticalCombat extension through ExtensionBase with its name resource, the values 5
 * and 0 and a 125000 cost. It passes two conditions in one array, BasicSquadManagement with 1 and
 * OptimizedShieldUsage with 3.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions {
	public sealed class NexusImprovedShieldTechnology : ExtensionBase {
		public NexusImprovedShieldTechnology()
			: base(
				Resources.Traduction.extensions_nexus_improved_shield_technology,
				ExtensionGroupsEnum.TacticalCombat,
				5,
				0,
				new ExtensionCost(125000),
				new ICondition<IExtension>[] {
					new ExtensionCondition<BasicSquadManagement>(1),
					new ExtensionCondition<OptimizedShieldUsage>(3)
				}
			) {}

		public override string Description {
			get {
				return Resources.Traduction
					.extensions_nexus_improved_shield_technology_description;
			}
		}
	}
}
