using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Standard shield nexus module
    /// </summary>
    /// <remarks>https://wiki.eveuniversity.org/Shield_nexus_module</remarks>
    public sealed class StandardShieldNexusModule : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Standard shield nexus module
        /// </summary>
        /// <remarks>https://wiki.eveuniversity.org/Shield_nexus_module</remarks>
        public StandardShieldNexusModule()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; the shield nexus effect is counted only while the module is switched
            // on.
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
            // Power group; the planner checks this value when it decides which group the module
            // can occupy.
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
            // Utility slot type, fixed for every instance; group and type together choose the
            // accepted slot.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
