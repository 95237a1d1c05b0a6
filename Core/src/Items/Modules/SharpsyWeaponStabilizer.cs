/*
 * Declares a high-slot module whose activation type is Always. Since it has no features,
 * AccumulatorUsagePerSecond returns null even while IsActive is true.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
	public sealed class SharpsyWeaponStabilizer : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Always; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.TechwarfareWarfare; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.High; } }
	}
}
