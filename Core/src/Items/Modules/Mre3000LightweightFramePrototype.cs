namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a MRE3000 lightweight frame prototype.
    /// </summary>
    public sealed class Mre3000LightweightFramePrototype : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Active: the frame must be switched on in combat.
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
            // Booster slot type, the same placement as the other lightweight frame.
            get { return SlotTypesEnum.Booster; }
        }
    }
}
