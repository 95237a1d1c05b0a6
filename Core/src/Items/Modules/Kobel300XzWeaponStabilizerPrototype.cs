/*
 * Declares a high-slot module with no features of its own. Its implicit parameterless constructor
 * looks up the name stored under this class's name, and Name stays null if there is none.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
	public sealed class Kobel300XzWeaponStabilizerPrototype : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Always; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.TechwarfareWarfare; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.High; } }
	}
}
