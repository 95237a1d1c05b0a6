/*
 * Declares an active module that occupies the Utility slot group with the LauncherBallistic slot
 * type, fixed by three overrides on ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class StDupotMediumMissileLauncherPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Utility;
        public override SlotTypesEnum SlotType => SlotTypesEnum.LauncherBallistic;
    }
}
