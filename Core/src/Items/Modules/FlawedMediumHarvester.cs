/*
 * Declares a module that reports passive activation, the Low slot group and the Top slot type.
 * Nothing else is overridden.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class FlawedMediumHarvester : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Low; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Top; } }
    }
}
