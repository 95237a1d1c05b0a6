using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Bandoler IV/500 interference module
    /// </summary>
    public sealed class BandolerIv500InterferenceModule : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Bandoler IV/500 interference module
        /// </summary>
        public BandolerIv500InterferenceModule()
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
                // Always Active; the interference module only works while it is switched on.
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
                // Power group, so it competes with the other electronic warfare modules for slots.
                return SlotGroupsEnum.Power;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // Utility slot type, fixed for every instance of this module.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
