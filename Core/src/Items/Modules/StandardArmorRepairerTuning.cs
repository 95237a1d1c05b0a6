/*
 * Declares a passive module that fits the Right slot group with slot type Others; only these three
 * properties override ModuleBase here.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class StandardArmorRepairerTuning : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Right;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Others;
    }
}
