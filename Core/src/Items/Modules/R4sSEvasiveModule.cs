using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// R4S evasive module
    /// </summary>
    public sealed class R4sSEvasiveModule : ModuleBase
    {
        #region ctor

        /// <summary>
        /// R4S evasive module
        /// </summary>
        public R4sSEvasiveModule()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Constant Passive, the same as the other evasive module in this catalogue.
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
            // Cpu group; the two evasive modules compete for the same slots.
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
            // Utility slot type, fixed for every instance of this module.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
