namespace Core.Items.Modules
{
    using Contracts.Enums;

    /// <summary>
    /// <see cref="IModule"/> niani_laser_tuning.
    /// </summary>
    public sealed class NianiLaserTuning : Core.Base.ModuleBase
    {
        /// <summary>
        /// See <see cref="IModule.ActivationType"/>.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                // Passive module.
                return ModuleActivationTypesEnum.Passive;
            }
        }

        /// <summary>
        /// See <see cref="IModule.SlotGroup"/>.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                // Takes a Small slot.
                return SlotGroupsEnum.Small;
            }
        }

        /// <summary>
        /// See <see cref="IModule.SlotType"/>.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // Fits a Weapon slot type.
                return SlotTypesEnum.Weapon;
            }
        }
    }
}
