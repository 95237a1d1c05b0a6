using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Jubatus velocity nexus module
    /// </summary>
    /// <remarks>https://wiki.eveuniversity.org/Velocity_nexus_module</remarks>
    public sealed class JubatusVelocityNexusModulePrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Jubatus velocity nexus module
        /// </summary>
        /// <remarks>https://wiki.eveuniversity.org/Velocity_nexus_module</remarks>
        public JubatusVelocityNexusModulePrototype()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Fixed for every instance; the planner treats this module as one that must be
            // switched on, never as always-on.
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
            // Power is the slot group it takes, so it competes with other power-group modules for
            // space in a fit.
            get
            {
                return SlotGroupsEnum.Power;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            // Utility slot type; together with the Power group this picks exactly which slot can
            // hold the module.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
