/*
 * Defines a dynamic-group extension that costs 20000 and needs two conditions, ReactorExpansion
 * and AccumulatorExpansion, each with argument 2. It adds 0.05 to the base value of targeting
 * speed.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class EfficientEnergyTransfer : ExtensionBase
	{
		public EfficientEnergyTransfer()
			: base(Traduction.extensions_efficient_energy_transfer,
				   ExtensionGroupsEnum.Dynamic,
				   2,
					0,
					new ExtensionCost(20000, 0),
					new ICondition<IExtension>[]
					{
						new ExtensionCondition<ReactorExpansion>(2),
						new ExtensionCondition<AccumulatorExpansion>(2)
					})
		{
			Modifiers = new IModifier[]
            {
                new Modifier
                    {
						// Targets BaseValue rather than ModifiedValue, the kind of modifier that
						// the SetModifiedValue overrides in this code sum up.
						Feature = FeaturesEnum.TargetingSpeed,
						ModifiedFeatureType = FeatureTypesEnum.BaseValue,
                        Value = 0.05
                    }
            };
		}

		public override string Description
		{
			get { return Traduction.extensions_efficient_energy_transfer_description; }
		}
	}
}
