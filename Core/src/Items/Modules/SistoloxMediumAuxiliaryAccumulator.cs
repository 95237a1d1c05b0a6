/*
 * Declares a module that reports active activation, the High slot group and the Special slot type.
 * Every other behaviour comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
    public sealed class SistoloxMediumAuxiliaryAccumulator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Active; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.High; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Special; } }
    }
}
