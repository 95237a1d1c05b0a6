/*
 * Declares an active module fitting Drain slots in the Main slot group, with the remaining
 * behavior taken from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class FilchAmMediumEnergyDrainer : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType
		{
			get { return ModuleActivationTypesEnum.Active; }
		}

		public override SlotGroupsEnum SlotGroup
		{
			get { return SlotGroupsEnum.Main; }
		}

		public override SlotTypesEnum SlotType
		{
			get { return SlotTypesEnum.Drain; }
		}
	}
}
