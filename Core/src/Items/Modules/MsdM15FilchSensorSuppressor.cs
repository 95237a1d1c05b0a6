namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a MSD-M/15 Filch sensor suppressor.
    /// </summary>
    public sealed class MsdM15FilchSensorSuppressor : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Passive activation.
            get { return ModuleActivationTypesEnum.Passive; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot group.
        /// </summary>
        /// <value>The slot group.</value>
        public override SlotGroupsEnum SlotGroup
        {
            // High slot group, alongside the other electronic-warfare style items.
            get { return SlotGroupsEnum.HighSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Booster slot type. Change it together with the group if the item moves.
            get { return SlotTypesEnum.Booster; }
        }
    }
}
