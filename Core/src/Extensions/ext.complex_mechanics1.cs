/*
 * Defines a dynamic-group extension that costs 20000 and is gated by one ExtensionCondition on
 * Mechanics with argument 4. It carries a single modifier that adds 0.05 to the modified value of
 * target armor.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class ComplexMechanics : ExtensionBase
	{
		public ComplexMechanics()
			: base(Traduction.extensions_complex_mechanics,
				   ExtensionGroupsEnum.Dynamic,
				   2,
					0,
					new ExtensionCost(20000, 0),
					new[]
					{
						new ExtensionCondition<Mechanics>(4)
					})
		{
			// Assigned in the constructor body, so this array is set after the base constructor
			// has run.
			Modifiers = new[]
			{
				new Modifier
				{
					Feature = FeaturesEnum.TargetArmor,
					ModifiedFeatureType = FeatureTypesEnum.ModifiedValue,
					Value = 0.05
				}
			};
		}

		public override string Description
		{
			get { return Traduction.extensions_complex_mechanics_description; }
		}
	}
}
