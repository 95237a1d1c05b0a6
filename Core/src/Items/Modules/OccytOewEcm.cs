using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// OCCYT OEW Electronics counter measure module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/ECM</remarks>
    public sealed class OccytOewEcm : ModuleBase
    {
        #region ctor

        /// <summary>
        /// OCCYT OEW Electronics counter measure module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/ECM</remarks>
        public OccytOewEcm()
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
                // Constant Active; the ECM only works while it is switched on.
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
                // Power group; this value decides the slot group the ECM takes in a fit.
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
                // Utility slot type; together with the Power group it decides the accepted slot.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
