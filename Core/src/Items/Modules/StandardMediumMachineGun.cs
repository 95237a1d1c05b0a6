/*
 * Sealed module type whose constant ModuleBase overrides give its activation mode and its place in
 * the MediumWeapons slot group.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the Standard Medium Machine Gun module.
    /// </summary>
    public sealed class StandardMediumMachineGun : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.OnlyActivable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.MediumWeapons; } }
        /// <summary>
        /// Slot type is SmallWeapon, while StandardMediumMissileLauncher in the same group returns
        /// MediumWeapon.
        /// </summary>
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SmallWeapon; } }
    }
}
