using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Standard S demobilizer module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Warp_scrambler</remarks>
    public sealed class StandardSDemobilizer : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Standard S demobilizer module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Warp_scrambler</remarks>
        public StandardSDemobilizer()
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
                // Always Active; the demobilizer only works while it is switched on.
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
                // Power group, shared with the other demobilizer in this catalogue.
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
                // Utility slot type; changing it changes which slots accept this module in every
                // fit.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
