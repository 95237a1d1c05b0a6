/*
 * Sets this module's activation type to INPASSIVE, its slot group to GUN and its slot type to
 * EXTENSION; everything else comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class FlawedEccm : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.INPASSIVE; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.GUN; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.EXTENSION; } }
    }
}
