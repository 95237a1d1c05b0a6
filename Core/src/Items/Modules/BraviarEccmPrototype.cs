/*
 * Describes a passive module fitted to the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The prototype radio eccm module
    /// </summary>
    public sealed class BraviarEccmPrototype : ModuleBase
    {
        /// <summary>
        /// These are the same three values that DeshrudQwEccm returns.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
