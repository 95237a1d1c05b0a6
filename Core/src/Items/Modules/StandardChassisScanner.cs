/*
 * Describes an interactive module in the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The standard chassis scanner module
    /// </summary>
    public sealed class StandardChassisScanner : ModuleBase
    {
        /// <summary>
        /// SyverzGeoscannerPrototype returns the same three values.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
