/*
 * Describes a passive module for the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The 300pls universal armor module
    /// </summary>
    public sealed class Uni300plsUniversalArmor : ModuleBase
    {
        /// <summary>
        /// These are the same values as both armor plate modules in these files.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
