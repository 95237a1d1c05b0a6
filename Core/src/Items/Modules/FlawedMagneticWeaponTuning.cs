/*
 * Declares a passive module for the Weapon slot group's Tuning slot type, with all other behavior
 * inherited from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class FlawedMagneticWeaponTuning : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType
		{
			get { return ModuleActivationTypesEnum.Passive; }
		}

		public override SlotGroupsEnum SlotGroup
		{
			get { return SlotGroupsEnum.Weapon; }
		}

		public override SlotTypesEnum SlotType
		{
			get { return SlotTypesEnum.Tuning; }
		}
	}
}
