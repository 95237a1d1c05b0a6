namespace Core.Items.Modules
{
    using Contracts.Enums;

    /// <summary>
    /// <see cref="IModule"/> sharpsy_weapon_stabilizer_prototype.
    /// </summary>
    public sealed class SharpsyWeaponStabilizerPrototype : Core.Base.ModuleBase
    {
        /// <summary>
        /// See <see cref="IModule.ActivationType"/>.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                // Passive, so it is never toggled on.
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
