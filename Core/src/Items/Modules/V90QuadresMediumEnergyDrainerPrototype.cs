/*
 * Declares an active module for the Utility slot group with the UtilitiesMedium slot type; only
 * these three properties override ModuleBase here.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    public sealed class V90QuadresMediumEnergyDrainerPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Utility;
        public override SlotTypesEnum SlotType => SlotTypesEnum.UtilitiesMedium;
    }
}
