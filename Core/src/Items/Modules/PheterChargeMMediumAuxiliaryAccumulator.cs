/*
 * Declares a passive module for the electronic mount slot group with the AUXILIARY_STRENGTHENING
 * slot type. All of its metadata comes from constant property overrides.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class PheterChargeMMediumAuxiliaryAccumulator : ModuleBase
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
