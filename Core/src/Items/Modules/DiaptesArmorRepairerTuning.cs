/*
 * Declares a passive module for a bottom slot with the prototype slot type; it overrides only
 * these three classifications and inherits everything else from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class DiaptesArmorRepairerTuning : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Passive; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.BottomSlot; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Prototype; }
        }
    }
}
