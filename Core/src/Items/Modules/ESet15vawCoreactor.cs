/*
 * Sets this module's activation type to INPASSIVE, its slot group to SHIELD and its slot type to
 * EXTENSION; everything else comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class ESet15vawCoreactor : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.INPASSIVE; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.SHIELD; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.EXTENSION; } }
    }
}
