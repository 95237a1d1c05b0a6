namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a SER-300 Devactico seismic erp prototype.
    /// </summary>
    public sealed class Ser300DevacticoSeismicErpPrototype : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Active activation, the same as the evasive module and the lightweight frames.
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot group.
        /// </summary>
        /// <value>The slot group.</value>
        public override SlotGroupsEnum SlotGroup
        {
            // Bottom slot group.
            get { return SlotGroupsEnum.BottomSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Booster slot type. These three constants are the whole placement definition for this
            // prototype.
            get { return SlotTypesEnum.Booster; }
        }
    }
}
