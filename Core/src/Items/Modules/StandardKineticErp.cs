/*
 * Fixes a module's placement as passive, slot group Slot03, Extender slot type; everything else
 * comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
	public sealed class StandardKineticErp : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType =>
			ModuleActivationTypesEnum.Passive;
		public override SlotGroupsEnum SlotGroup =>
			SlotGroupsEnum.Slot03;
		public override SlotTypesEnum SlotType =>
			SlotTypesEnum.Extender;
	}
}
