/*
 * Describes an interactive module in the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    ///     The geoscanner prototype module
    /// </summary>
    public sealed class SyverzGeoscannerPrototype : ModuleBase
    {
        /// <summary>
        /// These are the same three values that StandardChassisScanner returns.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
