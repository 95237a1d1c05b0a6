/*
 * Declares a module that reports passive activation, the High slot group and the Special slot
 * type. These three fixed values are all it adds to ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    public sealed class OvostecYellowrayIiMediumShieldGeneratorPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.High; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Special; } }
    }
}
