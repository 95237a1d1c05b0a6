/*
 * Declares an active module for the electronic mount slot group with the AUXILIARY_STRENGTHENING
 * slot type. Only these fixed values distinguish it from other ModuleBase types.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class DelloyS2sChemicalArmor : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.ACTIVE; }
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
