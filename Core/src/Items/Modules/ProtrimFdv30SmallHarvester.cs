/*
 * Fixes a module's placement as active, slot group Slot02, Mining slot type; everything else comes
 * from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
	public sealed class ProtrimFdv30SmallHarvester : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType =>
			ModuleActivationTypesEnum.Active;
		public override SlotGroupsEnum SlotGroup =>
			SlotGroupsEnum.Slot02;
		public override SlotTypesEnum SlotType =>
			SlotTypesEnum.Mining;
	}
}
