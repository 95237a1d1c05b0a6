/*
 * Describes a high-slot, power-group module. With no features added, CpuUsage, ReactorUsage,
 * OptimalRange and Falloff all return null for it.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
	public sealed class NuimtecMagniscopeXm80MagneticWeaponTuning : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Always; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Power; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.High; } }
	}
}
