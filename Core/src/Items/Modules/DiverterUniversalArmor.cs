/*
 * Declares two armor modules, a prototype and a regular version, that return identical values:
 * passive activation, the Armor slot group and the PS slot type. Each overrides only these three
 * members of ModuleBase, so the two can be told apart only by their type.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Module: Diverter universal armor (prototype).
    /// </summary>
    public sealed class DiverterUniversalArmorPrototype : Base.ModuleBase
    {
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.PS; } }
    }

    /// <summary>
    /// Module: Diverter universal armor.
    /// </summary>
    public sealed class DiverterUniversalArmor : Base.ModuleBase
    {
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.PS; } }
    }
}
