using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Y-RDC evasive module
    /// </summary>
    public sealed class YridanRcdEvasiveModule : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Y-RDC evasive module
        /// </summary>
        public YridanRcdEvasiveModule()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Passive; the evasive module's effect applies without being switched on.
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
            // Cpu group, so it never competes with the Power-group modules for space.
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
            // Utility slot type; together with the Cpu group it decides the accepted slot.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
