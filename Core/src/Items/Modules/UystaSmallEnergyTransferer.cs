/*
 * Describes an interactive module in the Right slot group with the Light slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The small energy transferer module
    /// </summary>
    public sealed class UystaSmallEnergyTransferer : ModuleBase
    {
        /// <summary>
        /// These are the same three values that AvitMicroflossMediumEnergyTransferer returns.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Light;
    }
}
