/*
 * Declares a reactive module for a right slot with the remote slot type; it overrides only these
 * three classifications and inherits everything else from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class AmbassadorRu2RemoteSensorAmplifier : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Reactive; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.RightSlot; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Remote; }
        }
    }
}
