/*
 * Declares a passive module for the electronic mount slot group with the AUXILIARY_STRENGTHENING
 * slot type. The three overrides return constants and hold no state.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class BasisIonostatorAccumulatorRecharger : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.PASSIVE; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.ELECTRONIC_MOUNT; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.AUXILIARY_STRENGTHENING; }
        }
    }
}
