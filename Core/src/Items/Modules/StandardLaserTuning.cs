/*
 * Declares an Enhancer module placed in the Military slot group on a MilitaryComputer slot. It
 * inherits everything beyond these three overrides from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Returns the same three values as FlawedMissileLauncherTuning in this document.
    /// </summary>
    public sealed class StandardLaserTuning : ModuleBase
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
