/*
 * Declares two armor modules, Lava3tThermalArmorPrototype and FlawedThermalArmor, both with
 * permanent activation, the Armor slot group and the PS slot type. Each overrides only these three
 * members of ModuleBase, so the two can be told apart only by their type.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Module: Lava3-t thermal armor (prototype).
    /// </summary>
    public sealed class Lava3tThermalArmorPrototype : Base.ModuleBase
    {
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Permanent; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.PS; } }
    }

    /// <summary>
    /// Module: Flawed thermal armor.
    /// </summary>
    public sealed class FlawedThermalArmor : Base.ModuleBase
    {
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Permanent; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.PS; } }
    }
}
