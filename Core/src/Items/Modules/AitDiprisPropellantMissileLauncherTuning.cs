/*
 * Describes a passive module that sits in the Left slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The module for Weapons Tuning category
    /// </summary>
    public sealed class AitDiprisPropellantMissileLauncherTuning : ModuleBase
    {
        /// <summary>
        /// Its prototype variant returns these same three values.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
