/*
 * Fixes the slot type, slot group and activation type for a power-group module. Equals(ModuleBase)
 * compares only its catalogue name with the other module's.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
	public sealed class Plasmidwad9000FirearmTuning : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Always; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Power; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.High; } }
	}
}
