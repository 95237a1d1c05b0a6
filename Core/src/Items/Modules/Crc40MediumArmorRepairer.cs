using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// CRC-40p medium armor repairer module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Armor_repairer</remarks>
    public sealed class Crc40MediumArmorRepairer : ModuleBase
    {
        #region ctor

        /// <summary>
        /// CRC-40p medium armor repairer module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Armor_repairer</remarks>
        public Crc40MediumArmorRepairer()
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
                // Active, unlike the passive armor plate; repairs happen only while it is switched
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
                // Cpu group, the same as the other armor modules in this catalogue.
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
                // Utility slot type; changing it changes which slots accept the repairer in every
                // fit.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
