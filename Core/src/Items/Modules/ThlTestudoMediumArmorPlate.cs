using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Taebelree Testudo Llc medium armor plate module
    /// </summary>
    /// <remarks>http://wiki.eveuniversity.org/Armor_plate#Medium</remarks>
    public sealed class ThlTestudoMediumArmorPlate : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Taebelree Testudo Llc medium armor plate module
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Armor_plate#Medium</remarks>
        public ThlTestudoMediumArmorPlate()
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
                // Passive; the plate's bonus applies without the module being switched on.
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
                // Cpu group, shared with the repairer and the hardener.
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
                // Utility slot type, fixed for every instance of the plate.
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
