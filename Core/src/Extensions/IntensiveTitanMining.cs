/*
 * Configures a BrigadeMining extension via ExtensionBase with its name resource, the values 3 and
 * 0, a 45000 cost and an ExtensionCondition on BasicIntensiveMining with 5.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions {
	public sealed class IntensiveTitanMining : ExtensionBase {
		public IntensiveTitanMining()
			: base(
				Resources.Traduction.extensions_intensive_titan_mining,
				ExtensionGroupsEnum.BrigadeMining,
				3,
				0,
				new ExtensionCost(45000),
				new ICondition<IExtension>[] {
					new ExtensionCondition<BasicIntensiveMining>(5)
				}
			) {}

		public override string Description {
			get { return Resources.Traduction.extensions_intensive_titan_mining_description; }
		}
	}
}
