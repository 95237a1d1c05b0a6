/*
 * Declares an active module for low electronic slots with the PROBINGSYSTEM slot type. Each
 * property returns a constant, so every instance reports the same placement.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class AlsMediumRemoteArmorRepairer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.ACTIVE; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.LOW_ELECTRONIC_SLOTS; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.PROBINGSYSTEM; }
        }
    }
}
