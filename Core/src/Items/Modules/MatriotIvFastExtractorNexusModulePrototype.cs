/*
 * Describes an interactive module for the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The extraction booster nexus module
    /// </summary>
    public sealed class MatriotIvFastExtractorNexusModulePrototype : ModuleBase
    {
        /// <summary>
        /// Matches MatriotIvFastExtractorNexusModule exactly on activation, group and type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
