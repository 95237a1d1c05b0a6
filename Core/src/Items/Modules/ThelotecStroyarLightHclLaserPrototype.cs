/*
 * Declares a module type that is Active and occupies an Attacking GeneralHardpoint slot. Its three
 * overrides match ThelotecStroyarLightHclLaser, and it adds nothing beyond them.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Differs from ThelotecStroyarLightHclLaser only by type, since it has no members of its own.
    /// </summary>
    public sealed class ThelotecStroyarLightHclLaserPrototype : ModuleBase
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
