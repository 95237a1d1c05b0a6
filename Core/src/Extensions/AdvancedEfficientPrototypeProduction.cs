/*
 * Configures an Economic extension through ExtensionBase with its name resource, the values 6 and
 * 0, a cost of 180000 and one ExtensionCondition on BasicEfficientPrototypeProduction with 5.
 * Description returns the matching resource text.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions {
	public sealed class AdvancedEfficientPrototypeProduction : ExtensionBase {
		public AdvancedEfficientPrototypeProduction()
			: base(
				Resources.Traduction.extensions_advanced_efficient_prototype_production,
				ExtensionGroupsEnum.Economic,
				6,
				0,
				new ExtensionCost(180000),
				new ICondition<IExtension>[] {
					new ExtensionCondition<BasicEfficientPrototypeProduction>(5)
				}
			) {}

		public override string Description {
			get {
				return Resources.Traduction
					.extensions_advanced_efficient_prototype_production_description;
			}
		}
	}
}
