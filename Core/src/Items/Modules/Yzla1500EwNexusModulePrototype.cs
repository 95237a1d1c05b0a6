using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// YZLA-1500p EW nexus module
    /// </summary>
    /// <remarks>https://wiki.eveuniversity.org/Sensor_nexus_module</remarks>
    public sealed class Yzla1500EwNexusModulePrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// YZLA-1500p EW nexus module
        /// </summary>
        /// <remarks>https://wiki.eveuniversity.org/Sensor_nexus_module</remarks>
        public Yzla1500EwNexusModulePrototype()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; the EW nexus effect is counted only while the module is switched on.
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
            // Power group; this value decides which slot group the module competes for in a fit.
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
            // Utility slot type; with the Power group this picks the one slot kind the module can
            // go in.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
