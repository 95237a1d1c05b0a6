namespace Core.Items.Modules
{
    using Contracts.Enums;

    /// <summary>
    /// <see cref="IModule"/> nyhna_filler_accumulator_recharger.
    /// </summary>
    public sealed class NyhnaFillerAccumulatorRecharger : Core.Base.ModuleBase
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
