/*
 * Describes an interactive module for the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    ///     The small shield generator prototype module
    /// </summary>
    public sealed class OvostecYellowraySmallShieldGeneratorPrototype : ModuleBase
    {
        /// <summary>
        /// These are the same three values as both Sba200ForebraceSmallShieldGenerator variants.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
