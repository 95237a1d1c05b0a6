/*
 * Declares an active module that fits the Right slot group with slot type Others, fixed by three
 * overridden properties; the rest comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class AeD250FastExtractorNexusModule : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Others;
    }
}
