/*
 * Configures the AdvancedEfficientMassProduction extension entirely through the ExtensionBase
 * constructor: its name resource, the Economic group, the values 3 and 0, a 45000 cost and one
 * ExtensionCondition on BasicEfficientMassProduction with 5.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions {
	public sealed class AdvancedEfficientMassProduction : ExtensionBase {
		public AdvancedEfficientMassProduction()
			: base(
				Resources.Traduction.extensions_advanced_efficient_mass_production,
				ExtensionGroupsEnum.Economic,
				3,
				0,
				new ExtensionCost(45000),
				new ICondition<IExtension>[] {
					new ExtensionCondition<BasicEfficientMassProduction>(5)
				}
			) {}

		public override string Description {
			get { return Resources.Traduction.extensions_advanced_efficient_mass_production_description; }
		}
	}
}
