namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a Yzla 2500 EW nexus module prototype.
    /// </summary>
    public sealed class Yzla2500EwNexusModulePrototype : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Passive; a constant with no state. Each item class only fixes these three
            // placement values, so reclassifying the item means editing this getter.
            get { return ModuleActivationTypesEnum.Passive; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot group.
        /// </summary>
        /// <value>The slot group.</value>
        public override SlotGroupsEnum SlotGroup
        {
            // Fixed to the high slot group, so this module competes for high slots with the other
            // nexus modules in this catalogue.
            get { return SlotGroupsEnum.HighSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Booster slot type; together with the high slot group above, this is the placement
            // this item is fitted into.
            get { return SlotTypesEnum.Booster; }
        }
    }
}
