/*
 * Declares a passive module for high electronic slots with the AUXILIARY_STRENGTHENING slot type.
 * Each override returns a constant, so the placement never varies between instances.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class DeshrudQwEccmPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.PASSIVE; }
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
