/*
 * Declares a module that reports active activation, the High slot group and the Special slot type.
 * It adds nothing else to ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
    public sealed class Hegatex1000KineticErpPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Active; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.High; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Special; } }
    }
}
