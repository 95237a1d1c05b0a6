/*
 * Fixes a module's placement as active, slot group Slot01, Extender slot type; everything else
 * comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
	public sealed class NianiSignalDetector : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType =>
			ModuleActivationTypesEnum.Active;
		public override SlotGroupsEnum SlotGroup =>
			SlotGroupsEnum.Slot01;
		public override SlotTypesEnum SlotType =>
			SlotTypesEnum.Extender;
	}
}
