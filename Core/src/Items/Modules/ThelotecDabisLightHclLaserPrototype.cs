/*
 * Sealed module type holding no state; each ModuleBase override returns a constant describing its
 * activation and slot placement.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the Thelotec Dabis Light HCL Laser Prototype module.
    /// </summary>
    public sealed class ThelotecDabisLightHclLaserPrototype : ModuleBase
    {
        /// <summary>
        /// Values match AstocM45LightAutocannonPrototype: OnlyActivable activation, MediumWeapons
        /// group and SmallWeapon slot type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.OnlyActivable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.MediumWeapons; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SmallWeapon; } }
    }
}
