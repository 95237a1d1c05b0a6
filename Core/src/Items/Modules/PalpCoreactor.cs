using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// PALP coreactor module
    /// </summary>
    public sealed class PalpCoreactor : ModuleBase
    {
        #region ctor

        /// <summary>
        /// PALP coreactor module
        /// </summary>
        public PalpCoreactor()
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
                // Passive; the coreactor's effect applies without being switched on.
                return ModuleActivationTypesEnum.Passive;
            }
        }

        /// <summary>
        /// Gets the slot group.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                // Cpu group; this value decides which slot group the coreactor competes for.
                return SlotGroupsEnum.Cpu;
            }
        }

        /// <summary>
        /// Gets the slot type.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get
            {
                // Utility slot type, fixed for every instance of the coreactor.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
