/*
 * Describes an interactive module in the Right slot group with the Light slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The pls 10 series remote sensor amplifier module
    /// </summary>
    public sealed class DaGamaPls10RemoteSensorAmplifier : ModuleBase
    {
        /// <summary>
        /// Each override returns a constant, so no instance state affects it.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Light;
    }
}
