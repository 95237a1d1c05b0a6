/*
 * Describes an interactive module in the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The medium armor repairer module
    /// </summary>
    public sealed class VautrellMediumArmorRepairer : ModuleBase
    {
        /// <summary>
        /// Interactive and Midbody, like the shield generator modules and the energy injector.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
