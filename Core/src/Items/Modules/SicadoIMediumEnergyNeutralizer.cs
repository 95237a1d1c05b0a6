/*
 * Sets this module's activation type to ACTIVE, its slot group to LIGHT and its slot type to
 * ENGINEERING; everything else comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class SicadoIMediumEnergyNeutralizer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.ACTIVE; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.LIGHT; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.ENGINEERING; } }
    }
}
