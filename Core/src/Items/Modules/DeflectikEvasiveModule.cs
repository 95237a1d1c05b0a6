namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a Deflectik evasive module.
    /// </summary>
    public sealed class DeflectikEvasiveModule : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Active: the evasive module must be switched on in combat.
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot group.
        /// </summary>
        /// <value>The slot group.</value>
        public override SlotGroupsEnum SlotGroup
        {
            // Bottom slot group, shared with the armor, frame and injector items.
            get { return SlotGroupsEnum.BottomSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Booster slot type. Bottom group plus Booster is the placement this item reports.
            get { return SlotTypesEnum.Booster; }
        }
    }
}
