/*
 * Describes an interactive module in the Right slot group with the Light slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The flawed small energy drainer module
    /// </summary>
    public sealed class FlawedSmallEnergyDrainer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;

        /// <summary>
        /// Light, like both energy transferer modules and the remote sensor amplifier.
        /// </summary>
        public override SlotTypesEnum SlotType => SlotTypesEnum.Light;
    }
}
