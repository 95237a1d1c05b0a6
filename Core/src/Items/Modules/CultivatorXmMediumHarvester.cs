namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a Cultivator XM mining harvester.
    /// </summary>
    public sealed class CultivatorXmMediumHarvester : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Passive. This is the same placement as the small harvester; only the class identity
            // differs between the two.
            get { return ModuleActivationTypesEnum.Passive; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot group.
        /// </summary>
        /// <value>The slot group.</value>
        public override SlotGroupsEnum SlotGroup
        {
            // Mid slot group.
            get { return SlotGroupsEnum.MidSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Module slot type. Change it together with the group above if the harvester is ever
            // re-slotted.
            get { return SlotTypesEnum.Module; }
        }
    }
}
