namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a CDC Yamp medium energy transferer.
    /// </summary>
    public sealed class CdcYampMediumEnergyTransferer : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Passive, matching the small transferer.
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
            // Laser slot type. This is the same placement as the small variant, so size is not
            // reflected in these values.
            get { return SlotTypesEnum.Laser; }
        }
    }
}
