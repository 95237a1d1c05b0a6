/*
 * Declares a passive module for the high slot group and thermal slot type by overriding three
 * ModuleBase properties with constants.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class OvostecGhiocSmallAuxiliaryAccumulatorPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Passive;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.High;

        public override SlotTypesEnum SlotType => SlotTypesEnum.ThermalSlot;
    }
}
