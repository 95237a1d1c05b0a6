namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a Occull remote sensor amplifier.
    /// </summary>
    public sealed class OcculRemoteSensorAmplifier : ModuleBase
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
            // Mid slot group, the same as the energy items.
            get { return SlotGroupsEnum.MidSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Laser slot type. This places the amplifier beside the energy transfer and drain
            // items.
            get { return SlotTypesEnum.Laser; }
        }
    }
}
