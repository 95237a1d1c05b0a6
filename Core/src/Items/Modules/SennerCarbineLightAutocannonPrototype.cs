/*
 * Describes an interactive module in the Right slot group with the Weapon slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The light autocannon prototype module
    /// </summary>
    public sealed class SennerCarbineLightAutocannonPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;

        /// <summary>
        /// This is the only module here with the Weapon slot type.
        /// </summary>
        public override SlotTypesEnum SlotType => SlotTypesEnum.Weapon;
    }
}
