using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the Nuimtec Midion AMS Medium Gauss Gun Prototype module.
    /// </summary>
    public sealed class NuimtecMidionAmsMediumGaussGunPrototype : ModuleBase
    {
        /// <summary>
        /// Same group and slot as the non-prototype version: medium weapons group, small weapon
        /// slot.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.OnlyActivable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.MediumWeapons; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SmallWeapon; } }
    }
}
