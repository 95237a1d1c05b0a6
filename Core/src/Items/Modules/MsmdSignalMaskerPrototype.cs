/*
 * Describes an interactive module placed in the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The prototype signal masker module
    /// </summary>
    public sealed class MsmdSignalMaskerPrototype : ModuleBase
    {
        /// <summary>
        /// These are the same three values that LonglagSignalMasker returns.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
