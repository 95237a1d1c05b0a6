/*
 * Configures a Warfare extension via ExtensionBase with its name resource, the values 5 and 0, a
 * 125000 cost and an ExtensionCondition on Diplomacy with 5. Description reads its resource text.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions {
	public sealed class LogisticsSpecialization : ExtensionBase {
		public LogisticsSpecialization()
			: base(
				Resources.Traduction.extensions_logistics_specialization,
				ExtensionGroupsEnum.Warfare,
				5,
				0,
				new ExtensionCost(125000),
				new ICondition<IExtension>[] {
					new ExtensionCondition<Diplomacy>(5)
				}
			) {}

		public override string Description {
			get { return Resources.Traduction.extensions_logistics_specialization_description; }
		}
	}
}
