namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Class representing a EScope Critical Hit nexus module.
    /// </summary>
    public sealed class EScopeCriticalHitNexusModulePrototype : ModuleBase
    {
        /// <summary>
        /// Gets the activation type of this module in combat.
        /// </summary>
        /// <value>The activation type of this module in combat.</value>
        /// <returns>The activation type of this module in combat.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Active, like its regular variant EScopeCriticalHitNexusModule.
            get { return ModuleActivationTypesEnum.ACTIVE; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot group.
        /// </summary>
        /// <value>The slot group.</value>
        public override SlotGroupsEnum SlotGroup
        {
            // High slot group. Changing it moves the item to another placement group without
            // touching any statistic.
            get { return SlotGroupsEnum.HighSlotGroup; }
        }

        /// <summary>
        /// Gets a value indicating whether a slot type.
        /// </summary>
        /// <value>The slot type.</value>
        public override SlotTypesEnum SlotType
        {
            // Booster type, the same pairing of high group and booster that the other nexus
            // modules in this catalogue use.
            get { return SlotTypesEnum.Booster; }
        }
    }
}
