/*
 * Describes an interactive module for the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The signal masker
    /// </summary>
    public sealed class LonglagSignalMasker : ModuleBase
    {
        /// <summary>
        /// MsmdSignalMaskerPrototype returns these same values.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
