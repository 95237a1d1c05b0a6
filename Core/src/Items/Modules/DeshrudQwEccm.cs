/*
 * Describes a passive module in the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The radio eccm module
    /// </summary>
    public sealed class DeshrudQwEccm : ModuleBase
    {
        /// <summary>
        /// BraviarEccmPrototype returns the same three values.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
