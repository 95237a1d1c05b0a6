/*
 * Sets up the ReactorExpansion extension in the Energy group at a cost of 5000, without
 * conditions.
 */
namespace Core.Extensions
{
	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class ReactorExpansion : ExtensionBase
	{
		public ReactorExpansion()
			: base(Traduction.extensions_reactor_expansion, ExtensionGroupsEnum.Energy, 1, 0, new ExtensionCost(5000))
		{
			// One Base-type modifier of 0.03 targets ShieldCapacity.
			Modifiers = new IModifier[]
			{
				new Modifier(FeatureTypesEnum.Base, FeaturesEnum.ShieldCapacity, 0.03)
			};
		}

		public override string Description { get { return Traduction.extensions_reactor_expansion_description; } }
	}
}
