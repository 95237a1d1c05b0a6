using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
using Core.Resources;

namespace Core.Items.Modules
{
    /// <summary>
    /// Flawed industrial tuning module
    /// </summary>
    /// <remarks>https://wiki.eveuniversity.org/Industrial_tuning_system</remarks>
    public sealed class FlawedIndustrialTuning : ModuleBase
    {
        #region ctor

        /// <summary>
        /// Flawed industrial tuning module
        /// </summary>
        /// <remarks>https://wiki.eveuniversity.org/Industrial_tuning_system</remarks>
        public FlawedIndustrialTuning()
        {
        }

        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// Gets the activation type.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            // Passive, unlike the other Power-group nexus modules here: its effect applies without
            // being switched on.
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
            // Power group even though it is passive, so it still takes a power slot from the
            // active modules.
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
            // Utility slot type; with the Power group this picks the one slot kind that accepts
            // it.
            get
            {
                return SlotTypesEnum.Utility;
            }
        }

        #endregion
    }
}
