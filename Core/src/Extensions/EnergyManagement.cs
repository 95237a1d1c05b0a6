/*
 * Defines a Technology-group extension costing 125000 that carries one modifier, applying 0.03 to
 * EquipmentPowerGridLoad for the RobotMedium feature type.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class EnergyManagement : ExtensionBase
	{
		public EnergyManagement()
			: base(Traduction.extensions_energy_management, ExtensionGroupsEnum.Technology,
				5, 0, new ExtensionCost(125000))
		{
			// Modifiers is set in the body after the base constructor has run, replacing whatever
			// value the property held.
			Modifiers = new IModifier[]
			{
				new Modifier
				{
					Feature = FeaturesEnum.EquipmentPowerGridLoad,
					ModifiedFeatureType = FeatureTypesEnum.RobotMedium,
					Value = 0.03
				}
			};
		}

		public override string Description
		{
			get { return Traduction.extensions_energy_management_description; }
		}
	}
}
