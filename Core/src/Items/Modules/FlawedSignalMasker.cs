using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Flawed signal masker module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Cloaking_device</remarks>
    public sealed class FlawedSignalMasker : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Flawed signal masker module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Cloaking_device</remarks>
        public FlawedSignalMasker()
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
                // Always Active; the masker's effect applies only while it is switched on.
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
                // Power group; the slot checks use this value to decide where the masker can go.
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
                // Utility slot type; with the Power group this picks the one slot kind that
                // accepts it.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
