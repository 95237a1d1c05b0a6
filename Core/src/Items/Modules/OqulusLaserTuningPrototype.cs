using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Represents the module named Oqulus Laser Tuning Prototype.
    /// </summary>
    public sealed class OqulusLaserTuningPrototype : ModuleBase
    {

        /// <summary>
        /// Gets the readable value of an activation type of the module.
        /// </summary>
        /// <returns>The activation type of the module.</returns>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Upgrading modules act without being activated, unlike the Activation modules.
            get { return ModuleActivationTypesEnum.Upgrading; }
        }

        /// <summary>
        /// Gets the readable value of a slot type as group of the module.
        /// </summary>
        /// <returns>The slot type as group of the module.</returns>
        public override SlotGroupsEnum SlotGroup
        {
            // SlotOne together with the Celestial slot type decides where this module may be
            // fitted.
            get { return SlotGroupsEnum.SlotOne; }
        }

        /// <summary>
        /// Gets the readable value of a slot type of the module.
        /// </summary>
        /// <returns>The slot type of the module.</returns>
        public override SlotTypesEnum SlotType
        {
            // The slot type is Celestial.
            get { return SlotTypesEnum.Celestial; }
        }
    }
}
