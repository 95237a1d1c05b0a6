/*
 * Declares a module type that is Active and fits an Attacking GeneralHardpoint slot. It overrides
 * only activation and slot placement, with all else inherited from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Returns the same values as its prototype variant in this document.
    /// </summary>
    public sealed class ThelotecStroyarLightHclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                return ModuleActivationTypesEnum.Active;
            }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                return SlotGroupsEnum.Attacking;
            }
        }

        public override SlotTypesEnum SlotType
        {
            get
            {
                return SlotTypesEnum.GeneralHardpoint;
            }
        }
    }
}
