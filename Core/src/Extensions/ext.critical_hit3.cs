/*
 * Defines a weapon-group extension that costs 180000 and is conditioned on TargetAnalysis with
 * argument 5.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class CriticalHit : ExtensionBase
	{
		public CriticalHit()
			: base(Traduction.extensions_critical_hit,
			ExtensionGroupsEnum.Weapon,
			6,
			0,
			new ExtensionCost(180000, 0),
				new[] { new ExtensionCondition<TargetAnalysis>(5) })
		{
			// Uses the positional Modifier constructor in the order feature type, feature, value,
			// so 0.01 applies to the CriticalHit modified value.
			Modifiers = new[]
            {
                new Modifier(FeatureTypesEnum.ModifiedValue, FeaturesEnum.CriticalHit, 0.01)
            };
		}

		public override string Description
		{
			get { return Traduction.extensions_critical_hit_description; }
		}
	}
}
