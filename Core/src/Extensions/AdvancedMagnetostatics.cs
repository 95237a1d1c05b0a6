/*
 * Sets up the AdvancedMagnetostatics extension in the FiringType group at a cost of 80000. It has
 * two conditions: GeneralFiring with value 3 and BasicMagnetostatics with value 5.
 */
namespace Core.Extensions
{
	using Contracts.Enums;
	using Contracts.Interfaces;

	using Resources;

	using Base;

	public sealed class AdvancedMagnetostatics : ExtensionBase
	{
		public AdvancedMagnetostatics()
			: base(
			Traduction.extensions_advanced_magnetostatics, ExtensionGroupsEnum.FiringType, 4, 0,
			new ExtensionCost(80000),
			new ICondition<IExtension>[]
			{
				new ExtensionCondition<GeneralFiring>(3), new ExtensionCondition<BasicMagnetostatics>(5),
			})
		{
			// Assigned after the base constructor has run. It holds one Bonus modifier of 0.03 on
			// CycleTime.
			Modifiers = new IModifier[]
			{
				new Modifier(FeatureTypesEnum.Bonus, FeaturesEnum.CycleTime, 0.03)
			};
		}

		public override string Description
		{
			get { return Traduction.extensions_advanced_magnetostatics_description; }
		}
	}
}
