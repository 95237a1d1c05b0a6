/*
 * Declares a module that reports passive activation, the Low slot group and the Bot slot type. It
 * adds nothing else to ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
    public sealed class EkceptSmallEnergyDrainerPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Low; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Bot; } }
    }
}
