/*
 * Describes a passive module in the Midbody slot group with the Special slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The flawed small armor plate module
    /// </summary>
    public sealed class FlawedSmallArmorPlate : ModuleBase
    {
        /// <summary>
        /// These are the same three values as NianiMediumArmorPlate and Uni300plsUniversalArmor.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Midbody;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Special;
    }
}
