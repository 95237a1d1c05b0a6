/*
 * Sets up the Mechanics extension in the Energy group at a cost of 5000, with no conditions.
 */
namespace Core.Extensions
{
	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class Mechanics : ExtensionBase
	{
		public Mechanics()
			: base(
			Traduction.extensions_mechanics, ExtensionGroupsEnum.Energy, 1, 0,
			new ExtensionCost(5000))
		{
			// This modifier is built with property setters instead of the constructor. It is a
			// Base-type value of 0.02 on Hull.
			Modifiers = new IModifier[]
			{
				new Modifier
				{
					Feature = FeaturesEnum.Hull,
					ModifiedFeatureType = FeatureTypesEnum.Base,
					Value = 0.02
				}
			};
		}

		public override string Description { get { return Traduction.extensions_mechanics_description; } }
	}
}
