using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the module named Gox I Small Energy Neutralizer.
    /// </summary>
    public sealed class GoxISmallEnergyNeutralizer : ModuleBase
    {

        /// <summary>
        /// Gets the readable value of an activation type of the module.
        /// </summary>
        /// <returns>The activation type of the module.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // The module must be activated.
            get { return ModuleActivationTypesEnum.Activation; }
        }

        /// <summary>
        /// Gets the readable value of a slot type as group of the module.
        /// </summary>
        /// <returns>The slot type as group of the module.</returns>
        public override SlotGroupsEnum SlotGroup
        {
            // SlotTwo together with the EnergyNeutralizer slot type decides where this module may
            // be fitted.
            get { return SlotGroupsEnum.SlotTwo; }
        }

        /// <summary>
        /// Gets the readable value of a slot type of the module.
        /// </summary>
        /// <returns>The slot type of the module.</returns>
        public override SlotTypesEnum SlotType
        {
            // The slot type is EnergyNeutralizer, which is its own type and not Weapon.
            get { return SlotTypesEnum.EnergyNeutralizer; }
        }
    }
}
