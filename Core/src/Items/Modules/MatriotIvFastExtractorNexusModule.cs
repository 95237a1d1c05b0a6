/*
 * Describes an interactive module in the Left slot group using the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The extraction booster + nexus module
    /// </summary>
    public sealed class MatriotIvFastExtractorNexusModule : ModuleBase
    {
        /// <summary>
        /// Identical to its prototype variant on all three overrides.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
