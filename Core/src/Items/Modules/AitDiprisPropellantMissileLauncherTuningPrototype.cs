/*
 * Describes a passive module for the Left slot group and the Special slot type; all three
 * overrides return constants.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The prototype module for Weapons Tuning category
    /// </summary>
    public sealed class AitDiprisPropellantMissileLauncherTuningPrototype : ModuleBase
    {
        /// <summary>
        /// Matches AitDiprisPropellantMissileLauncherTuning on activation, slot group and slot
        /// type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Left;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
