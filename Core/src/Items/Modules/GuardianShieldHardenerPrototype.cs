/*
 * Declares a module with activation type Активный, slot group Low and slot type SKIN, on
 * ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class GuardianShieldHardenerPrototype : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Активный;

		public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Low;

		public override SlotTypesEnum SlotType => SlotTypesEnum.SKIN;
	}
}
