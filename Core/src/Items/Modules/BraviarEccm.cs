/*
 * Declares a module that reports active activation, the Global slot group and the Special slot
 * type. It adds nothing else to ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
    public sealed class BraviarEccm : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Active; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Global; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Special; } }
    }
}
