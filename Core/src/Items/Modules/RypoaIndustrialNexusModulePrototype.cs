using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// RYPOA industrial nexus module
    /// </summary>
    /// <remarks>https://wiki.eveuniversity.org/Industrial_core</remarks>
    public sealed class RypoaIndustrialNexusModulePrototype : ModuleBase
    {
        #region ctor

        /// <summary>
        /// RYPOA industrial nexus module
        /// </summary>
        /// <remarks>https://wiki.eveuniversity.org/Industrial_core</remarks>
        public RypoaIndustrialNexusModulePrototype()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Constant Active; the industrial nexus counts only when switched on, unlike the
            // passive tuning module.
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
            // Power group; every instance returns the same group, so the fit rules cannot vary per
            // item.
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
            // Utility slot type; changing it would move this module into a different slot kind in
            // every fit.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
