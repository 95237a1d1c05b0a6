using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Venom L demobilizer module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Warp_scrambler</remarks>
    public sealed class VenomLDemobilizerPrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Venom L demobilizer module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Warp_scrambler</remarks>
        public VenomLDemobilizerPrototype()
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
                // Constant Active, the same as the standard demobilizer.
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
                // Power group; both demobilizers compete for the same slots.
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
                // Utility slot type, fixed for every instance of this prototype.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
