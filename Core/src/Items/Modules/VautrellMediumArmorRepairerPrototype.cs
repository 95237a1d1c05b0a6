/*
 * Declares an active module for the Low slot group with slot type Others, fixed by overridden
 * properties on its ModuleBase parent.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class VautrellMediumArmorRepairerPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Low;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Others;
    }
}
