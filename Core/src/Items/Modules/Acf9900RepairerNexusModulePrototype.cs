using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// ACF-9900 repairer nexus module
    /// </summary>
    /// <remarks>https://wiki.eveuniversity.org/Armor_nexus_module</remarks>
    public sealed class Acf9900RepairerNexusModulePrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// ACF-9900 repairer nexus module
        /// </summary>
        /// <remarks>https://wiki.eveuniversity.org/Armor_nexus_module</remarks>
        public Acf9900RepairerNexusModulePrototype()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Always Active; this repairer nexus is never treated as a passive, always-on module.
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
            // Power group, shared with the other nexus modules, so they compete for the same
            // slots.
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
            // Utility slot type; together with the Power group it decides where the module can be
            // fitted.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
