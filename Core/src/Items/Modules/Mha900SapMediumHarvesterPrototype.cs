namespace Core.Items.Modules
{
    using Contracts.Enums;

    /// <summary>
    /// <see cref="IModule"/> mha_900_sap_medium_harvester_prototype.
    /// </summary>
    public sealed class Mha900SapMediumHarvesterPrototype : Core.Base.ModuleBase
    {
        /// <summary>
        /// See <see cref="IModule.ActivationType"/>.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                // Activable module.
                return ModuleActivationTypesEnum.Activable;
            }
        }

        /// <summary>
        /// See <see cref="IModule.SlotGroup"/>.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                // Takes a Low slot.
                return SlotGroupsEnum.Low;
            }
        }

        /// <summary>
        /// See <see cref="IModule.SlotType"/>.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // Fits a UtilityHigh slot type.
                return SlotTypesEnum.UtilityHigh;
            }
        }
    }
}
