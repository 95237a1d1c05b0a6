/*
 * Declares a passive module for the Right slot group with slot type Others; only these three
 * properties are overridden from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class Plasmidwad9000FirearmTuningPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Others;
    }
}
