using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Flawed small energy neutralizer module
    /// </summary>
    public sealed class FlawedSmallEnergyNeutralizer : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Flawed small energy neutralizer module
        /// </summary>
        public FlawedSmallEnergyNeutralizer()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Constant Active, the same as the other small neutralizer in this catalogue.
            get
            {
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
                // Mining group; the two neutralizers compete for the same slots.
                return SlotGroupsEnum.Mining;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // MiddleSlot slot type, fixed for every instance of this module.
                return SlotTypesEnum.MiddleSlot;
            }
        }

        #endregion
    }
}
