/*
 * Defines a Defensive-group extension passed 2, with a fixed cost and one modifier on shield
 * hardener duration.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class OptimizedShieldUsage : ExtensionBase
	{
		/// <summary>
		/// The divisor here is 150, so 3000000 / 150 gives a first cost argument of 20000.
		/// </summary>
		public OptimizedShieldUsage()
			: base(Traduction.extensions_optimized_shield_usage, ExtensionGroupsEnum.Defensive, 2, cost: new ExtensionCost(3000000 / 150, 0))
		{
			// Feature type Extension, feature ShieldHardenerDuration, value -0.03.
			Modifiers = new IModifier[] { new Modifier(FeatureTypesEnum.Extension, FeaturesEnum.ShieldHardenerDuration, -0.03) };
		}

		public override String Description => Traduction.extensions_optimized_shield_usage_description;
	}
}
