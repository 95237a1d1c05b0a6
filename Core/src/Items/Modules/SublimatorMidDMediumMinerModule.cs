/*
 * Declares an active module for the Utility slot group with the Mining slot type, fixed by
 * overridden properties on its ModuleBase parent.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class SublimatorMidDMediumMinerModule : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Utility;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Mining;
    }
}
