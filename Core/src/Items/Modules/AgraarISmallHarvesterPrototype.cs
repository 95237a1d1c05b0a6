/*
 * Describes an interactive module placed in the Right slot group with the Defensive slot type.
 */
namespace Core.Items.Modules
{
    using Base;
    using Contracts.Enums;

    /// <summary>
    /// The small harvester I prototype module
    /// </summary>
    public sealed class AgraarISmallHarvesterPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Interactive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;

        /// <summary>
        /// This is the only module here whose slot type is Defensive.
        /// </summary>
        public override SlotTypesEnum SlotType => SlotTypesEnum.Defensive;
    }
}
