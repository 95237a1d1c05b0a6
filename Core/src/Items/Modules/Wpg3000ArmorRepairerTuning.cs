/*
 * Fixes a module's placement as passive, slot group Slot01, Extender slot type; everything else
 * comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
	public sealed class Wpg3000ArmorRepairerTuning : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType =>
			ModuleActivationTypesEnum.Passive;
		public override SlotGroupsEnum SlotGroup =>
			SlotGroupsEnum.Slot01;
		public override SlotTypesEnum SlotType =>
			SlotTypesEnum.Extender;
	}
}
