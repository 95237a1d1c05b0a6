/*
 * Declares a module type that is Active and fits an Attacking GeneralHardpoint slot. Only these
 * three properties are overridden; the rest is inherited from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Returns the same three values as CondorSppMediumEmGun in this document.
    /// </summary>
    public sealed class FlawedLightEmGun : ModuleBase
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
