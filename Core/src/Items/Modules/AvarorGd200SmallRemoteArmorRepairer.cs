/*
 * Declares an active module placed like the medium remote repairer: low electronic slots with the
 * PROBINGSYSTEM slot type. All three properties are constants with no state behind them.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class AvarorGd200SmallRemoteArmorRepairer : ModuleBase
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
