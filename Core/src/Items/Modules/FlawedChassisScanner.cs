/*
 * Declares an active module for the Right slot group with slot type Others, fixed by three
 * overrides on ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class FlawedChassisScanner : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Others;
    }
}
