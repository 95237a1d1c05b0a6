/*
 * Describes an interactive module placed in the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The sba 200 forebrace small shield generator module
    /// </summary>
    public sealed class Sba200ForebraceSmallShieldGenerator : ModuleBase
    {
        /// <summary>
        /// Its prototype variant returns identical values for all three overrides.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
