/*
 * Describes an interactive module in the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The critical hit nexus module
    /// </summary>
    public sealed class QandellayCriticalHitNexusModule : ModuleBase
    {
        /// <summary>
        /// These are the same values as Acf9900RepairerNexusModule and both Matriot extractor
        /// modules.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
