/*
 * Declares a module with activation type Пассивный, slot group High and slot type HOUSTONG, on
 * ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class NianiSmallMinerModule : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Пассивный;

		public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.High;

		public override SlotTypesEnum SlotType => SlotTypesEnum.HOUSTONG;
	}
}
