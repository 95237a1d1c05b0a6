/*
 * Sets up the LongRangeTargeting extension in the Enginneering group at a cost of 5000. Its one
 * condition is DataProcessing with value 4.
 */
namespace Core.Extensions
{
	using System.Collections.Generic;

	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class LongRangeTargeting : ExtensionBase
	{
		public LongRangeTargeting()
			: base(
			Traduction.extensions_long_range_targeting, ExtensionGroupsEnum.Enginneering, 1, 0, new ExtensionCost(5000),
			new List<ICondition<IExtension>>(1) { new ExtensionCondition<DataProcessing>(4) })
		{
			// The only modifier is a Base-type modifier of 0.05 on Range, not a Bonus one.
			Modifiers = new IModifier[]
			{
				new Modifier(FeatureTypesEnum.Base, FeaturesEnum.Range, 0.05)
			};
		}

		public override string Description { get { return Traduction.extensions_long_range_targeting_description; } }
	}
}
