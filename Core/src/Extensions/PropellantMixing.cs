/*
 * Configures an Artillery extension via ExtensionBase (values 3 and 0, cost 45000, one condition
 * on MissileLaunch with 3) and then attaches a single Modifier.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions {
	/// <summary>
	/// Augmente de 3% la propulsion des missiles.
	/// </summary>
	public sealed class PropellantMixing : ExtensionBase {
		public PropellantMixing()
			: base(
				Resources.Traduction.extensions_propellant_mixing,
				ExtensionGroupsEnum.Artillery,
				3,
				0,
				new ExtensionCost(45000),
				new ICondition<IExtension>[] {
					new ExtensionCondition<MissileLaunch>(3)
				}
			) {
				// This is set after the base constructor runs, so the array replaces any Modifiers
				// value the base assigned.
				Modifiers = new IModifier[] {
					new Modifier(FeatureTypesEnum.RocketRange, FeaturesEnum.Speed, 0.03)
				};
		}

		public override string Description {
			get { return Resources.Traduction.extensions_propellant_mixing_description; }
		}
	}
}
