/*
 * Declares a module with activation type Активный, slot group Med and slot type SKIN, on
 * ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class DeflectikEvasiveModulePrototype : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Активный;

		public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Med;

		public override SlotTypesEnum SlotType => SlotTypesEnum.SKIN;
	}
}
