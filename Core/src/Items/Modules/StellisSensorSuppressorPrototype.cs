using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// STL sensor suppressor prototype
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Sensor_booster</remarks>
    public sealed class StellisSensorSuppressorPrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// STL sensor suppressor prototype
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Sensor_booster</remarks>
        public StellisSensorSuppressorPrototype()
        {
            // Base optimal range of 2000, shown in meters; SetModifiedValue scales it by skill
            // bonuses, for example 2000 × 1.1 = 2200.
            Add(new SensorSuppressorOptimal<double>(2000));
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; the suppressor only works while it is switched on.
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
                // Power group, so it competes with the nexus modules for the same slots.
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
                // Utility slot type; group and type together pick the slot this module can take.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
