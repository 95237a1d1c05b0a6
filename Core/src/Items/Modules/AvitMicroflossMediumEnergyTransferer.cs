/*
 * Describes an interactive module for the Right slot group using the Light slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The medium energy transferer module
    /// </summary>
    public sealed class AvitMicroflossMediumEnergyTransferer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;

        /// <summary>
        /// UystaSmallEnergyTransferer returns the same Light type and Right group.
        /// </summary>
        public override SlotTypesEnum SlotType => SlotTypesEnum.Light;
    }
}
