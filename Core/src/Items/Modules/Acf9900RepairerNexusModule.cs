/*
 * Describes a module through three constant overrides: interactive activation, the Left slot group
 * and the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The repairer nexus module
    /// </summary>
    public sealed class Acf9900RepairerNexusModule : ModuleBase
    {
        /// <summary>
        /// No state is read, so every instance reports this same value.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
