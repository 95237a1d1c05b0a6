using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Flawed small energy injector module
    /// </summary>
    public sealed class FlawedSmallEnergyInjector : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Flawed small energy injector module
        /// </summary>
        public FlawedSmallEnergyInjector()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                // Active, although the other Cpu-group energy modules here are passive.
                return ModuleActivationTypesEnum.Active;
            }
        }

        /// <summary>
        /// Gets the slot group.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                // Cpu group, not the Mining group used by the neutralizers and transferers.
                return SlotGroupsEnum.Cpu;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // Utility slot type; together with the Cpu group it decides the accepted slot.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
