/*
 * Declares a passive module for the low slot group and thermal slot type through three constant
 * ModuleBase overrides.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class ApogenionArmorRepairerTuning : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Low;

        public override SlotTypesEnum SlotType => SlotTypesEnum.ThermalSlot;
    }
}
