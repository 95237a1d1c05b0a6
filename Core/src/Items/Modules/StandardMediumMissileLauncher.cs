/*
 * Sealed module type whose ModuleBase overrides return constants for activation, slot group and
 * slot type.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the Standard Medium Missile Launcher module.
    /// </summary>
    public sealed class StandardMediumMissileLauncher : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.OnlyActivable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.MediumWeapons; } }
        /// <summary>
        /// Unlike the other MediumWeapons-group modules, returns slot type MediumWeapon rather than
        /// SmallWeapon.
        /// </summary>
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.MediumWeapon; } }
    }
}
