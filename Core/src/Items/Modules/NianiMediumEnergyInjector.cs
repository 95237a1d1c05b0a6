/*
 * Describes an interactive module in the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The medium energy injector module
    /// </summary>
    public sealed class NianiMediumEnergyInjector : ModuleBase
    {
        /// <summary>
        /// Interactive, unlike the passive armor plates of the same group.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
