/*
 * Declares an active module for the low slot group and thermal slot type by overriding three
 * ModuleBase properties with constants.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Features;
    using Core.Resources;

    public sealed class PulsusTargetMarkerPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Low;

        public override SlotTypesEnum SlotType => SlotTypesEnum.ThermalSlot;
    }
}
