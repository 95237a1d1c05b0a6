/*
 * Describes an armor module with permanent activation, the Armor slot group and the PS slot type.
 * Every other member comes from ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Module: Apparod defragger kinetic armor.
    /// </summary>
    public sealed class ApparodDefraggerKineticArmor : Base.ModuleBase
    {
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Permanent; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.PS; } }
    }
}
