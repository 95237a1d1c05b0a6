/*
 * Defines a Defensive-group extension passed 3, with a fixed cost, no conditions argument, and one
 * modifier on shield booster CPU need.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	/// <summary>
	/// Reduces CPU usage of Shield boosters.
	/// </summary>
	public sealed class EconomicalShieldUsage : ExtensionBase
	{
		/// <summary>
		/// 9000000 / 200 is integer division, so the first cost argument is 45000.
		/// </summary>
		public EconomicalShieldUsage()
			: base(Traduction.extensions_economical_shield_usage, ExtensionGroupsEnum.Defensive, 3, cost: new ExtensionCost(9000000 / 200, 0))
		{
			// The modifier is built with an object initializer and sets feature type Extension,
			// feature ShieldBoosterCpuNeed and value -0.03.
			Modifiers = new IModifier[]
			{
				new Modifier
				{
					ModifiedFeatureType = FeatureTypesEnum.Extension,
					Feature = FeaturesEnum.ShieldBoosterCpuNeed,
					Value = -0.03
				}
			};
		}

		public override String Description => Traduction.extensions_economical_shield_usage_description;
	}
}
