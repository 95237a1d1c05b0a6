/*
 * Configures an Infiltration extension via ExtensionBase with its name resource, the values 4 and
 * 0 and an 80000 cost. It passes two conditions in one array, DataProcessing with 5 and
 * SignalMasking with 1.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions {
	public sealed class OptimizedSignalMasking : ExtensionBase {
		public OptimizedSignalMasking()
			: base(
				Resources.Traduction.extensions_optimized_signal_masking,
				ExtensionGroupsEnum.Infiltration,
				4,
				0,
				new ExtensionCost(80000),
				new ICondition<IExtension>[] {
					new ExtensionCondition<DataProcessing>(5),
					new ExtensionCondition<SignalMasking>(1)
				}
			) {}

		public override string Description {
			get { return Resources.Traduction.extensions_optimized_signal_masking_description; }
		}
	}
}
