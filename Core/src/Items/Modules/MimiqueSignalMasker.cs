/*
 * Declares an active module for high electronic slots with the AUXILIARY_STRENGTHENING slot type.
 * The activation, slot group and slot type are constants.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class MimiqueSignalMasker : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.ACTIVE; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.HIGH_ELECTRONIC_SLOTS; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.AUXILIARY_STRENGTHENING; }
        }
    }
}
