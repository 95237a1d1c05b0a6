/*
 * Declares a module for the Utility slot group on a Magnetic slot, with activation type Both; all
 * other behaviour comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using System;

namespace Core.Items.Modules
{
    [Serializable]
    public sealed class KauskaHeatIMediumLclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Both;
        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Utility;
        public override SlotTypesEnum SlotType => SlotTypesEnum.Magnetic;
    }
}
