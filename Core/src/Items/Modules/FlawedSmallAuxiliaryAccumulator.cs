using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Flawed small auxiliary accumulator module
    /// </summary>
    public sealed class FlawedSmallAuxiliaryAccumulator : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Flawed small auxiliary accumulator module
        /// </summary>
        public FlawedSmallAuxiliaryAccumulator()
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
                // Passive; the accumulator bonus applies without the module being switched on.
                return ModuleActivationTypesEnum.Passive;
            }
        }

        /// <summary>
        /// Gets the slot group.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                // Cpu group, shared with the coreactor and the recharger in this catalogue.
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
                // Utility slot type; changing it changes which slots accept the module in every
                // fit.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
