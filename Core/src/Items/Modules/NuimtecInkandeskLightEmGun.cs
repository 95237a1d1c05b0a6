/*
 * Sealed module type whose ModuleBase overrides return constants, so every instance reports the
 * same activation type and slot placement.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the Nuimtec Inkandesk Light EM-Gun module.
    /// </summary>
    public sealed class NuimtecInkandeskLightEmGun : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.OnlyActivable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.MediumWeapons; } }
        /// <summary>
        /// Slot type SmallWeapon is combined here with slot group MediumWeapons.
        /// </summary>
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SmallWeapon; } }
    }
}
