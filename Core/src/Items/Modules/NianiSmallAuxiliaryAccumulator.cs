/*
 * Declares a passive module that fits the Low slot group with slot type Others; only these three
 * properties override ModuleBase here.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class NianiSmallAuxiliaryAccumulator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Low;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Others;
    }
}
