/*
 * Declares a reactive module for a top slot with the prototype slot type; it overrides only these
 * three classifications and inherits everything else from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class A150SmallArmorRepairerPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Reactive; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.TopSlot; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Prototype; }
        }
    }
}
