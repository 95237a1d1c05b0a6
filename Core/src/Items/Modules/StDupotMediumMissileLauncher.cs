/*
 * Declares a module type that is Active, in the Attacking group, on an OffensiveHardpoint slot. It
 * overrides only these three properties and inherits all others from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Uses the same slot type as PelistecTr110LightMissileLauncher in this document.
    /// </summary>
    public sealed class StDupotMediumMissileLauncher : ModuleBase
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
                return SlotTypesEnum.OffensiveHardpoint;
            }
        }
    }
}
