/*
 * Declares a module with activation type Пассивный, slot group High and slot type HOUSTENG, on
 * ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class StandardMediumHclLaser : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Пассивный;

		public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.High;

		public override SlotTypesEnum SlotType => SlotTypesEnum.HOUSTENG;
	}
}
