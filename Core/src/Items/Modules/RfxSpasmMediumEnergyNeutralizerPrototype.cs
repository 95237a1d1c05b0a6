namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a RFX Spasm medium energy neutralizer prototype.
    /// </summary>
    public sealed class RfxSpasmMediumEnergyNeutralizerPrototype : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Passive activation, the same as the small neutralizer.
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
            // Laser slot type. This is identical placement to the small neutralizer, so the two
            // differ only by class.
            get { return SlotTypesEnum.Laser; }
        }
    }
}
