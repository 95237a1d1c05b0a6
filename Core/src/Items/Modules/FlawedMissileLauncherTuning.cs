/*
 * Declares an Enhancer module for the Military slot group and the MilitaryComputer slot type. It
 * overrides only these three properties and inherits all else from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Returns the same values as StandardLaserTuning in this document.
    /// </summary>
    public sealed class FlawedMissileLauncherTuning : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                return ModuleActivationTypesEnum.Enhancer;
            }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                return SlotGroupsEnum.Military;
            }
        }

        public override SlotTypesEnum SlotType
        {
            get
            {
                return SlotTypesEnum.MilitaryComputer;
            }
        }
    }
}
