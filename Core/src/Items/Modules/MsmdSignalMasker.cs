/*
 * Declares a reactive module for a bottom slot with the prototype slot type, overriding only these
 * three classifications and inheriting the rest from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class MsmdSignalMasker : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Reactive; }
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
