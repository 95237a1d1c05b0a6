using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Niani medium strip miner module
    /// </summary>
    public sealed class NianiMediumMinerModule : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Niani medium strip miner module
        /// </summary>
        public NianiMediumMinerModule()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Constant Active, the same as the small miner in this catalogue.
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
            // Mining group; both miners share this group and so compete for the same slots.
            get
            {
                return SlotGroupsEnum.Mining;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            // HiSlot slot type; changing it would move the miner out of the high slots in every
            // fit.
            get
            {
                return SlotTypesEnum.HiSlot;
            }
        }

        #endregion
    }
}
