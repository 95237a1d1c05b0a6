/*
 * Declares a module that reports passive activation, the Global slot group and the Special slot
 * type. These three fixed values are all it adds to ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Modules
{
    public sealed class ColqualTargetMarkerPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Global; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Special; }
        }
    }
}
