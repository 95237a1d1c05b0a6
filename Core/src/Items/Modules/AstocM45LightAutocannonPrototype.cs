/*
 * Sealed module type with no state of its own; its ModuleBase overrides return fixed activation,
 * slot group and slot type values.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the Astoc-M45 Light Autocannon Prototype module.
    /// </summary>
    public sealed class AstocM45LightAutocannonPrototype : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.OnlyActivable; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.MediumWeapons; } }
        /// <summary>
        /// Pairs the SmallWeapon slot type with the MediumWeapons slot group returned above.
        /// </summary>
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SmallWeapon; } }
    }
}
