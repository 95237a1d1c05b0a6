/*
 * Describes a passive module for the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The kinetic erp module
    /// </summary>
    public sealed class Solitex990KineticErp : ModuleBase
    {
        /// <summary>
        /// These are the same three values that StandardThermalErp returns.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
