using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Standard sensor amplifier module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Target_painter</remarks>
    public sealed class StandardSensorAmplifier : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Standard sensor amplifier module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Target_painter</remarks>
        public StandardSensorAmplifier()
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
                // Constant Active; the amplifier only works while it is switched on.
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
                // Power group, so it competes with the other electronic warfare modules for space.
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
                // Utility slot type; changing it moves the amplifier to a different slot kind in
                // every fit.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
