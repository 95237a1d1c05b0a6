/*
 * Declares a passive armor module for low slots. Only ActivationType, SlotGroup and SlotType are
 * overridden, and no constructor or features are given.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class GrampierVkKineticArmor : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Passive; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.LowSlot; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Armor; }
        }
    }
}
