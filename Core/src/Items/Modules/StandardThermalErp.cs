/*
 * Describes a passive module for the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The standard thermal erp module
    /// </summary>
    public sealed class StandardThermalErp : ModuleBase
    {
        /// <summary>
        /// Matches Solitex990KineticErp on all three overrides.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
