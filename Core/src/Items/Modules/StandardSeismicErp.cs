using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Standard seismic ERP module
    /// </summary>
    public sealed class StandardSeismicErp : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Standard seismic ERP module
        /// </summary>
        public StandardSeismicErp()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Passive; the ERP's effect applies without being switched on.
            get
            {
                return ModuleActivationTypesEnum.Passive;
            }
        }

        /// <summary>
        /// Gets the slot group.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            // Cpu group, shared with the passive evasive modules in this catalogue.
            get
            {
                return SlotGroupsEnum.Cpu;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            // Utility slot type; group and type together pick the slot this module can take.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
