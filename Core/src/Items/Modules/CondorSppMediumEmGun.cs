/*
 * Declares a module type that is Active, sits in the Attacking slot group and uses a
 * GeneralHardpoint slot. Everything else comes from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Adds only the three slot and activation overrides and no data or behavior of its own.
    /// </summary>
    public sealed class CondorSppMediumEmGun : ModuleBase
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
