namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a Cerba small energy neutralizer prototype.
    /// </summary>
    public sealed class CerbaSmallEnergyNeutralizerPrototype : ModuleBase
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
            // Mid slot group, the same as the drainers and transferers.
            get { return SlotGroupsEnum.MidSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Laser slot type. The group and the type together define where this neutralizer fits.
            get { return SlotTypesEnum.Laser; }
        }
    }
}
