using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Standard thermal armor module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Thermal_Armor_Hardener</remarks>
    public sealed class StandardThermalArmor : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Standard thermal armor module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Thermal_Armor_Hardener</remarks>
        public StandardThermalArmor()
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
                // Active, although the plate is passive; the hardener only works while switched
                // on.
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
                // Cpu group; all three armor modules compete for the same slots.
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
                // Utility slot type; with the Cpu group this picks the one slot kind that accepts
                // it.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
