/*
 * Describes a passive module for the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The flawed evasive module
    /// </summary>
    public sealed class FlawedEvasiveModule : ModuleBase
    {
        /// <summary>
        /// Every override here is a constant expression body.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
