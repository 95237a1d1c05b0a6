namespace Core.Items.Modules
{
    using Contracts.Enums;

    /// <summary>
    /// <see cref="IModule"/> niani_thermal_armor.
    /// </summary>
    public sealed class NianiThermalArmor : Core.Base.ModuleBase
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
                // Takes a Medium slot.
                return SlotGroupsEnum.Medium;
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
