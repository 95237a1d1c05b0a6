/*
 * Sets this module's activation type to ACTIVE, its slot group to SHIELD and its slot type to
 * EXTENSION, the same three values as PenikMediumShieldGenerator.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class PenikMediumShieldGeneratorPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.ACTIVE; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.SHIELD; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.EXTENSION; } }
    }
}
