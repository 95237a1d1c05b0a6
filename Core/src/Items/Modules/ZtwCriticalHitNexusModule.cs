/*
 * Declares a module with activation type Пассивный, slot group Low and slot type SKIN, on
 * ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class ZtwCriticalHitNexusModule : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Пассивный;

		public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Low;

		public override SlotTypesEnum SlotType => SlotTypesEnum.SKIN;
	}
}
