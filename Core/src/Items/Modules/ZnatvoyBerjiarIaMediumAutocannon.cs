namespace Core.Items.Modules
{
    using Contracts.Enums;

    /// <summary>
    /// <see cref="IModule"/> znatvoy_berjiar_ia_medium_autocannon.
    /// </summary>
    public sealed class ZnatvoyBerjiarIaMediumAutocannon : Core.Base.ModuleBase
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
                // Fits a Turret slot type.
                return SlotTypesEnum.Turret;
            }
        }
    }
}
