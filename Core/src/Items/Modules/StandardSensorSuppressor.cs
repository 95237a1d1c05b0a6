/*
 * Declares a module that reports passive activation, the Global slot group and the Special slot
 * type. It adds nothing else to ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
    public sealed class StandardSensorSuppressor : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Global; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Special; } }
    }
}
