namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a MR1000 boogy lightweight frame prototype.
    /// </summary>
    public sealed class Mr1000BoogeyLightweightFramePrototype : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Active activation.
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
            // Booster slot type. The two frames report identical placement.
            get { return SlotTypesEnum.Booster; }
        }
    }
}
