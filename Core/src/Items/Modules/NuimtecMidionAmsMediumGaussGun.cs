/*
 * Module type with no fields; it only overrides ModuleBase to report constant activation, slot
 * group and slot type values.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the Nuimtec Midion AMS Medium Gauss Gun module.
    /// </summary>
    public sealed class NuimtecMidionAmsMediumGaussGun : ModuleBase
    {
        /// <summary>
        /// Same OnlyActivable, MediumWeapons and SmallWeapon values as NuimtecInkandeskLightEmGun
        /// returns.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.OnlyActivable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.MediumWeapons; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SmallWeapon; } }
    }
}
