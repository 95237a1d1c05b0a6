/*
 * Fixes a module's placement as active, slot group Slot03, Extender slot type; all other behaviour
 * is inherited from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
	public sealed class FlawedMediumEnergyInjector : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType =>
			ModuleActivationTypesEnum.Active;
		public override SlotGroupsEnum SlotGroup =>
			SlotGroupsEnum.Slot03;
		public override SlotTypesEnum SlotType =>
			SlotTypesEnum.Extender;
	}
}
