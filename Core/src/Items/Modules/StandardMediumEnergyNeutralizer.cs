/*
 * Fixes this module's placement as active, slot group Slot02, Energy slot type; everything else
 * comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
	public sealed class StandardMediumEnergyNeutralizer : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType =>
			ModuleActivationTypesEnum.Active;
		public override SlotGroupsEnum SlotGroup =>
			SlotGroupsEnum.Slot02;
		public override SlotTypesEnum SlotType =>
			SlotTypesEnum.Energy;
	}
}
