/*
 * Describes a passive module placed in the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The module for Weapons Tuning category
    /// </summary>
    public sealed class DiathelSubperisFirearmTuning : ModuleBase
    {
        /// <summary>
        /// These are the same values that both AitDipris tuning modules return.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
