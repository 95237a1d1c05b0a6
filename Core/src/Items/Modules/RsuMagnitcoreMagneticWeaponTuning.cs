/*
 * Sealed module type that only overrides ModuleBase, returning fixed values that place it in a
 * Preset group, Core type slot.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the RSU-Magnitcore Magnetic Weapon Tuning module.
    /// </summary>
    public sealed class RsuMagnitcoreMagneticWeaponTuning : ModuleBase
    {
        /// <summary>
        /// Returns Activable, unlike the OnlyActivable value of the MediumWeapons-group modules.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Activable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Preset; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Core; } }
    }
}
