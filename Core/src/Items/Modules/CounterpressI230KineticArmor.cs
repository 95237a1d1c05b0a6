/*
 * Declares an active module for the high slot group and thermal slot type by overriding three
 * ModuleBase properties with constants.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Features;
    using Core.Resources;

    public sealed class CounterpressI230KineticArmor : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.High;

        public override SlotTypesEnum SlotType => SlotTypesEnum.ThermalSlot;
    }
}
