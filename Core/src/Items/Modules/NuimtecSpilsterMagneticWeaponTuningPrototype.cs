/*
 * Supplies fixed slot values for a power-group module. Clone recreates it through the implicit
 * public parameterless constructor, which is the only constructor it has.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
	public sealed class NuimtecSpilsterMagneticWeaponTuningPrototype : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Always; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Power; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.High; } }
	}
}
