/*
 * Declares an active module for the middle slot group and kinetic slot type by overriding three
 * ModuleBase properties with constants.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Features;
    using Core.Resources;

    public sealed class FlawedMediumRemoteArmorRepairer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Middle;

        public override SlotTypesEnum SlotType => SlotTypesEnum.KineticSlot;
    }
}
